/*
 * Wraps IConfiguration for typed lookups and for the site's authorization error text.
 */
using Microsoft.Extensions.Configuration;

namespace Catfish.Helper
{
    /// <summary>
    /// Reads the site's settings from appsettings.json.
    /// </summary>
    public class CatfishAppConfiguration : ICatfishAppConfiguration
    {
        private readonly IConfiguration _configuration;

        public CatfishAppConfiguration(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            // Returns defaultValue when the key is absent, so GetValue("x", 5) gives 5 for a
            // missing key.
            return _configuration.GetValue(key, defaultValue);
        }

        public string GenericAuthorizationErrorMessage()
        {
            // Null when SiteConfig:GenericAuthorizationErrorMessage is not set.
            return _configuration.GetValue<string>("SiteConfig:GenericAuthorizationErrorMessage");
        }
    }
}
