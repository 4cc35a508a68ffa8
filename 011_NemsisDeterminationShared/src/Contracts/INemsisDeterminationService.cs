namespace NemsisDetermination.Contracts
{
    public interface INemsisDeterminationService
    {
        void SetExportedDataSets(ulong prid);
        string GetExportedDataSets();
    }
}
