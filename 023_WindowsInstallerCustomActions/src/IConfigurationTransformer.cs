namespace pelsaZo.Common.Installer.Interfaces
{
    /// <summary>
    /// A configuration change that an installer runs once (Transform) and then releases (Close).
    /// </summary>
    public interface IConfigurationTransformer
    {
        void Transform();

        void Close();
    }
}
