namespace Catfish.Areas.Applets.Services
{
    /// <summary>
    /// Collects, for one request, the applet scripts that the layout writes: the development path
    /// in Development, the production path otherwise.
    /// </summary>
    public interface IAssetRegistry
    {
        void RegisterScript(string devPath, string prodPath);
    }
}
