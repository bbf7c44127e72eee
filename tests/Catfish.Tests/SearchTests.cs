/*
 * Tests the JSON search endpoint over the description metadata set. SearchAsync posts an
 * anonymous-object request and fails the test on any non-success status; HitIds collects the hit
 * ids in order. The tests cover a free-text term, per-field constraints, a term with no match, and
 * paging by offset and max with the total count.
 */
using System.Linq;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using Xunit;

namespace Catfish.Tests
{
    public class SearchTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public SearchTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        private async Task<JsonElement> SearchAsync(object request)
        {
            var response = await _factory.CreateClient().PostAsJsonAsync("/api/search", request);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<JsonElement>();
        }

        private static string[] HitIds(JsonElement result)
        {
            return result.GetProperty("hits").EnumerateArray().Select(h => h.GetProperty("id").GetString()).ToArray();
        }

        [Theory]
        [InlineData("HOPPER", 2)]
        [InlineData("fish of Alberta", 1)]
        [InlineData("2023", 3)]
        public async Task SimpleTermMatchesInAnyFieldOfTheSet(string term, int item)
        {
            var result = await SearchAsync(new { metadataSetId = Seed.DescriptionSet, scope = "AllFieldText", searchText = term, offset = 0, max = 25 });

            // Item ids differ only in the last digit, so item 2 becomes
            // 99999999-0000-0000-0000-000000000002.
            Assert.Equal(new[] { $"99999999-0000-0000-0000-00000000000{item}" }, HitIds(result));
            Assert.Equal(1, result.GetProperty("total").GetInt32());
            // Each hit carries values for all seven fields of the set.
            Assert.Equal(7, result.GetProperty("hits")[0].GetProperty("values").EnumerateObject().Count());
        }

        [Fact]
        public async Task EveryFieldConstraintMustMatchItsOwnField()
        {
            // Constrains field 2 (author) and field 3 (year) separately; a hit must match each
            // term within its own field.
            object Constraints(string author, string year) => new
            {
                metadataSetId = Seed.DescriptionSet, scope = "AllFieldText", offset = 0, max = 25,
                constraints = new[] { new { fieldId = Seed.Field(2), searchText = author }, new { fieldId = Seed.Field(3), searchText = year } }
            };

            var both = await SearchAsync(Constraints("a", "2021"));
            // Only item 2 has an author containing "a" together with the year 2021.
            Assert.Equal(new[] { "99999999-0000-0000-0000-000000000002" }, HitIds(both));
            Assert.Equal("Grace Hopper", both.GetProperty("hits")[0].GetProperty("values").GetProperty(Seed.Field(2).ToString()).GetString());
            // "Alberta" is in item 1's title, not in its author.
            Assert.Empty(HitIds(await SearchAsync(Constraints("alberta", "2019"))));
        }

        [Fact]
        public async Task TermMatchingNothingGivesNoHits()
        {
            var result = await SearchAsync(new { metadataSetId = Seed.DescriptionSet, searchText = "zebra", offset = 0, max = 25 });

            Assert.Equal(0, result.GetProperty("total").GetInt32());
            Assert.Empty(HitIds(result));
        }

        [Fact]
        public async Task PagingReturnsTheSliceAndTheTotal()
        {
            // All three items contain example.org. Offset 1 with max 1 returns only the second
            // item, and offset 2 returns the last, while total stays 3.
            var page = await SearchAsync(new { metadataSetId = Seed.DescriptionSet, searchText = "example.org", offset = 1, max = 1 });
            var last = await SearchAsync(new { metadataSetId = Seed.DescriptionSet, searchText = "example.org", offset = 2, max = 25 });

            Assert.Equal(3, page.GetProperty("total").GetInt32());
            Assert.Equal(new[] { "99999999-0000-0000-0000-000000000002" }, HitIds(page));
            Assert.Equal(new[] { "99999999-0000-0000-0000-000000000003" }, HitIds(last));
        }
    }
}
