/*
 * Tests for the public CMS pages built from a pages file: the card page, the tabular and
 * card-layout search pages, and single blocks rendered on their own. Most tests read the seeded
 * site through CreateClient. RenderAsync writes a temporary pages file holding one block, points a
 * separate host at it through the Piranha:PagesFile setting, and returns that host's home page.
 * Assertions match markup by string and regular expression, so they depend on the views' exact
 * attribute order and spacing.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Catfish.Tests
{
    public class CmsTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public CmsTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task CardPageShowsEachCardAndItsModalLaidOutAsItsBlockSays()
        {
            var client = _factory.CreateClient();
            var html = await client.GetStringAsync("/");
            // Splitting on the card element and skipping the text before the first card gives one
            // string per card, each running up to the next card; six cards are expected.
            var cards = html.Split("<card-block-vue").Skip(1).ToArray();

            // The root and /cards give the same page, and an unknown slug gives 404.
            Assert.Equal(html, await client.GetStringAsync("/cards"));
            Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/no-such-page")).StatusCode);
            Assert.Equal(6, cards.Length);
            // Small, large, the default size (large), large; the centring as set.
            Assert.Contains("modalsizelarge='False' v-bind:modalsizesmall=True v-bind:ismodalcenteredonthescreen='True'", cards[0]);
            Assert.Contains("modalsizelarge='True' v-bind:modalsizesmall=False v-bind:ismodalcenteredonthescreen='False'", cards[1]);
            Assert.Contains("modalsizelarge='True' v-bind:modalsizesmall=False v-bind:ismodalcenteredonthescreen='True'", cards[2]);
            // The apostrophe in the modal title is written encoded as &#x27;.
            Assert.Contains("<h4>Ada&#x27;s notes</h4>", cards[0]);
            Assert.Contains("data-backdrop=\"true\"", cards[0]);
            Assert.Contains("data-backdrop=\"static\"", cards[1]);
            // Image left and right lay the body out in a row, top and bottom in a column.
            Assert.Matches("<div class=\"modal-body\" style=\"display: flex; padding: 0;\">\\s*<div class=\"modal-image-container\">", cards[0]);
            Assert.Matches("class=\"modal-image-container\" style=\"float:right\"", cards[1]);
            Assert.Contains("flex-direction:column-reverse\"", cards[2]);
            Assert.Contains("flex-direction:column\"", cards[3]);
            // Image cards show an image button, the others the title; only cards with a modal open one.
            Assert.Equal(new[] { true, true, false, true, true, false }, cards.Select(c => c.Contains("card-button-image")));
            Assert.Equal(new[] { true, true, true, true, false, false }, cards.Select(c => c.Contains("class=\"modal\"")));
            Assert.Contains("data-toggle=\"modal\"", cards[2]);
            Assert.Contains("<script src=\"/lib/vue2/dist/vue.min.js\">", html);
        }

        [Fact]
        public async Task SearchPageShowsOneInputPerFieldAndTheTableHeaderInNameOrder()
        {
            var html = await _factory.CreateClient().GetStringAsync("/search");
            var names = new[] { "Abstract", "Author", "Cover", "Keywords", "Link", "Title", "Year" };
            // The ids are in the same order as the names, so field 4 is Abstract, field 2 is
            // Author, and so on. Inputs and header columns follow name order, not field number.
            var ids = new[] { 4, 2, 7, 5, 6, 1, 3 }.Select(n => Seed.Field(n).ToString()).ToArray();

            Assert.Equal(names, Regex.Matches(html, "<label>(\\w+)</label>\\s*<input type=\"text\"\\s*class=\"form-control advanceSearchInput\"")
                .Select(m => m.Groups[1].Value));
            Assert.Equal(ids, Regex.Matches(html, "class=\"form-control advanceSearchInput\"\\s*id=\"([^\"]+)\"").Select(m => m.Groups[1].Value));
            var header = Regex.Matches(html, "<th scope=\"col\" id=\"([^\"]+)\" data-col=\"(\\d+)\">(\\w+)</th>");
            Assert.Equal(ids, header.Select(m => m.Groups[1].Value));
            // data-col numbers the header columns 0 to 6 in order.
            Assert.Equal(Enumerable.Range(0, 7).Select(i => i.ToString()), header.Select(m => m.Groups[2].Value));
            Assert.Equal(names, header.Select(m => m.Groups[3].Value));
            Assert.DoesNotContain("slipTemplate", html);
        }

        [Fact]
        public async Task CardLayoutPageShowsTheSlipTemplateWithTheSelectedFieldIds()
        {
            var html = await _factory.CreateClient().GetStringAsync("/search-cards");
            // Takes everything from the slip template to the end of the page. If the template were
            // missing, IndexOf would return -1 and Substring would throw, failing the test.
            var slip = html.Substring(html.IndexOf("<div id='slipTemplate'"));

            Assert.DoesNotContain("tabularRendering", html);
            Assert.Contains($"data-field-link=\"{Seed.Field(6)}\"><h3 class=\"title\" data-field-id=\"{Seed.Field(1)}\"", slip);
            // Fields 1 and 6 serve as title and link; the other selected fields appear in number
            // order 2, 3, 4, 5, 7 on span or classed div elements.
            Assert.Equal(new[] { 2, 3, 4, 5, 7 }.Select(n => Seed.Field(n).ToString()),
                Regex.Matches(slip, "<(?:span|div class=\"[^\"]*\") data-field-id=\"([^\"]+)\"").Select(m => m.Groups[1].Value));
            Assert.Contains($"id=\"entryDetails_{Seed.Field(1)}\"", slip);
            // moreFieldList holds only fields 2, 3 and 5, not every field on the slip.
            Assert.Contains($"var moreFieldList = [\"{Seed.Field(2)}\",\"{Seed.Field(3)}\",\"{Seed.Field(5)}\"]", html);
            Assert.Contains("<div id=\"slipRendering\"></div>", slip);
        }

        [Fact]
        public async Task CardTextShowsAsTypedAndAModalNeedsNoImage()
        {
            // The card title mixes &, ', double quotes and angle brackets. The test checks that
            // each is encoded in the heading and that the JSON in v-bind:model decodes back to the
            // typed text.
            var html = await RenderAsync(@"{ ""$type"": ""Catfish.Models.Blocks.CardBlock, Catfish"",
                ""CardTitle"": {""Value"": ""Tom & Jerry's \""show\"" <live>""}, ""HasAModal"": {""Value"": true},
                ""ModalTitle"": {""Value"": ""Tom & Jerry""}, ""ImagePosition"": {""Value"": ""left""} }");
            var model = Regex.Match(html, "v-bind:model='([^']*)'").Groups[1].Value;

            Assert.Contains("<h4>Tom &amp; Jerry&#x27;s &quot;show&quot; &lt;live&gt;</h4>", html);
            Assert.Contains("<h4>Tom &amp; Jerry</h4>", html);
            Assert.Equal("Tom & Jerry's \"show\" <live>", (string)JObject.Parse(WebUtility.HtmlDecode(model))["CardTitle"]["Value"]);
            // No image is given, so the background url is empty while the modal still renders.
            Assert.Contains("style=\"background-image: url('');\"", html);
        }

        [Fact]
        public async Task SearchBlockOverASetWithoutTextFieldsShowsAnInputPerField()
        {
            // An empty SelectedFieldList over the details set still gives one input per field of
            // that set, here Category and Copies sold.
            var html = await RenderAsync($@"{{ ""$type"": ""Catfish.Models.Blocks.AdvanceSearchBlock, Catfish"",
                ""SelectedItemTemplate"": ""{Seed.Template}"", ""SelectedMetadataset"": ""{Seed.DetailsSet}"",
                ""SelectedRenderingType"": {{""Value"": ""Tabular""}}, ""SelectedFieldList"": {{""Value"": """"}}, ""MaxWords"": {{""Value"": 12}} }}");

            Assert.Equal(new[] { "Category", "Copies sold" }, Regex.Matches(html, "<label>([\\w ]+)</label>\\s*<input type=\"text\"\\s*class=\"form-control advanceSearchInput\"")
                .Select(m => m.Groups[1].Value));
        }

        /// <summary>
        /// The home page of a pages file holding this one block.
        /// </summary>
        private async Task<string> RenderAsync(string block)
        {
            // The temporary file is deleted as soon as the response arrives, before the status is
            // checked.
            var pages = Path.GetTempFileName();
            File.WriteAllText(pages, $"[{{ \"Slug\": \"test\", \"Blocks\": [{block}] }}]");
            // The setting applies only to this derived host, which is disposed when the method
            // returns; the shared factory keeps the seeded pages.
            using var site = _factory.WithWebHostBuilder(b => b.UseSetting("Piranha:PagesFile", pages));
            var response = await site.CreateClient().GetAsync("/");
            File.Delete(pages);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return await response.Content.ReadAsStringAsync();
        }
    }
}
