namespace NemsisDetermination.Contracts
{
    public interface IDataSetInfo
    {
        string Name { get; set; }
        int CountyID { get; set; }
        int RegionID { get; set; }
        string Dataset { get; set; }
    }
}
