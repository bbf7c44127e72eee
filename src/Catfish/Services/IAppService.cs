namespace Catfish.Services
{
    /// <summary>
    /// Collects, for one request, the scripts and onload calls that the layout writes.
    /// </summary>
    public interface IAppService
    {
        void RegisterScript(string path);
        void RegisterOnLoadFunction(string function);
    }
}
