using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using Catfish.Core.Contexts;
using Catfish.Core.Models.Contents.Fields;
using Catfish.Core.Models.Solr;
using Microsoft.AspNetCore.Mvc;

namespace Catfish.Controllers
{
    public class SearchRequest
    {
        public Guid MetadataSetId { get; set; }
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public SearchFieldConstraint.eScope Scope { get; set; }
        /// <summary>
        /// The simple search's term, sought in every field of the set; used when there are no constraints.
        /// </summary>
        public string SearchText { get; set; }
        public List<SearchFieldConstraint> Constraints { get; set; } = new List<SearchFieldConstraint>();
        public int Offset { get; set; }
        public int Max { get; set; } = 25;
    }

    public class SearchHit
    {
        public Guid Id { get; set; }
        public Dictionary<Guid, string> Values { get; set; }
    }

    /// <summary>
    /// Searches the items' values of one metadata set (case-insensitive contains), for the advanced
    /// search block and the keyword search applet. Both scopes search the set's values.
    /// </summary>
    [ApiController]
    [Route("api/search")]
    public class SearchController : ControllerBase
    {
        private readonly AppDbContext _db;

        public SearchController(AppDbContext db)
        {
            _db = db;
        }

        [HttpPost]
        public IActionResult Search(SearchRequest request)
        {
            // The values are JSON text in the database, so the items are searched once loaded.
            var hits = _db.Items.OrderBy(i => i.Id).AsEnumerable()
                .Select(i => new { i.Id, Set = i.MetadataSets.FirstOrDefault(ms => ms.Id == request.MetadataSetId) })
                .Where(x => x.Set != null)
                .Select(x => new SearchHit
                {
                    Id = x.Id,
                    Values = x.Set.Fields.OfType<TextField>().ToDictionary(f => f.Id, f => f.Value.ConcatenatedContent)
                })
                .Where(h => request.Constraints.Count > 0
                    ? request.Constraints.All(c => h.Values.TryGetValue(c.FieldId, out var value) && Contains(value, c.SearchText))
                    : h.Values.Values.Any(value => Contains(value, request.SearchText)))
                .ToList();

            return Ok(new { total = hits.Count, hits = hits.Skip(request.Offset).Take(request.Max) });
        }

        private static bool Contains(string value, string term)
        {
            return value.Contains(term ?? "", StringComparison.OrdinalIgnoreCase);
        }
    }
}
