using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;

namespace Catfish.Tests
{
    /// <summary>
    /// The site as Program.cs joins it, on its own temporary SQLite file, seeded on start.
    /// </summary>
    public class CatfishFactory : WebApplicationFactory<Program>
    {
        private readonly string _database = Path.Combine(Path.GetTempPath(), $"catfish-test-{Guid.NewGuid()}.db");

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            builder.UseSetting("ConnectionStrings:DefaultConnection", $"Data Source={_database}");
        }

        /// <summary>
        /// A client logged in through Identity's login page as a seeded user.
        /// </summary>
        public Task<HttpClient> LoginAsync(string email) => LoginAsync(this, email);

        /// <summary>
        /// The same login on a site derived from the factory with WithWebHostBuilder.
        /// </summary>
        public static async Task<HttpClient> LoginAsync(WebApplicationFactory<Program> site, string email)
        {
            var client = site.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            var page = await client.GetStringAsync("/Identity/Account/Login");
            var response = await client.PostAsync("/Identity/Account/Login", new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["Input.Email"] = email,
                ["Input.Password"] = "Catfish-2026",
                ["__RequestVerificationToken"] = AntiforgeryToken(page)
            }));
            if (response.StatusCode != HttpStatusCode.Redirect)
                throw new InvalidOperationException($"Login as {email} failed.");
            return client;
        }

        public static string AntiforgeryToken(string html)
        {
            return Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            SqliteConnection.ClearAllPools();
            File.Delete(_database);
        }
    }
}
