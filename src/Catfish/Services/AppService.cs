/*
 * Collects the script paths and on-load functions that pages register, in the order each was first
 * registered.
 */
using System.Collections.Generic;
using Catfish.Areas.Applets.Services;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

namespace Catfish.Services
{
    /// <summary>
    /// The per-request script list behind IAppService and IAssetRegistry; a script registered twice
    /// is written once.
    /// </summary>
    public class AppService : IAppService, IAssetRegistry
    {
        private readonly bool _development;

        public List<string> Scripts { get; } = new List<string>();
        public List<string> OnLoadFunctions { get; } = new List<string>();

        public AppService(IWebHostEnvironment env)
        {
            // Read once, so RegisterScript(devPath, prodPath) always picks the same path for this
            // instance.
            _development = env.IsDevelopment();
        }

        public void RegisterScript(string path)
        {
            // A linear Contains check: registering "/a.js" twice keeps one entry, in its first
            // position.
            if (!Scripts.Contains(path))
                Scripts.Add(path);
        }

        public void RegisterScript(string devPath, string prodPath)
        {
            RegisterScript(_development ? devPath : prodPath);
        }

        public void RegisterOnLoadFunction(string function)
        {
            // On-load functions are kept unique the same way.
            if (!OnLoadFunctions.Contains(function))
                OnLoadFunctions.Add(function);
        }
    }
}
