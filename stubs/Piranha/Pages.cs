// Stand-in for the host's part of Piranha's CMS pages: a page store reading the pages, with their
// blocks and field values, from the JSON file named by the setting Piranha:PagesFile.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;

namespace Piranha.Models
{
    public class Page
    {
        public string Slug { get; set; }
        public string Title { get; set; }
        public List<Piranha.Extend.Block> Blocks { get; set; } = new List<Piranha.Extend.Block>();
    }
}

namespace Piranha.Services
{
    /// <summary>
    /// Each block in the file names its type with "$type".
    /// </summary>
    public class PageStore
    {
        private readonly string _path;

        public PageStore(IConfiguration configuration, IHostEnvironment env)
        {
            _path = Path.Combine(env.ContentRootPath, configuration["Piranha:PagesFile"]);
        }

        /// <summary>
        /// The page with this slug; the first page of the file when slug is null. The file is read
        /// on each call.
        /// </summary>
        public Piranha.Models.Page GetBySlug(string slug)
        {
            var pages = JsonConvert.DeserializeObject<List<Piranha.Models.Page>>(File.ReadAllText(_path),
                new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto });
            return slug == null ? pages.FirstOrDefault() : pages.FirstOrDefault(p => p.Slug == slug);
        }
    }
}
