/*
 * Tests the public item page as seen by an anonymous client: field labels and values, a table
 * field with its footer, the add-child link, and what a select field shows with no option chosen.
 * Squeeze collapses whitespace so multi-line markup can be matched as one line.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Catfish.Tests
{
    public class ItemPageTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public ItemPageTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        private static string Squeeze(string html) => Regex.Replace(html, @"\s+", " ");

        [Fact]
        public async Task ItemPageShowsFieldsTableAndAddChildLink()
        {
            var html = Squeeze(await _factory.CreateClient().GetStringAsync($"/entity/{Seed.Item1}"));

            Assert.Contains("<div class=\"control field-label\">Author</div>", html);
            Assert.Contains($"data-model-id=\"{Seed.Field(8)}\" class=\"multilingual-input-block field-value\"> Book</div>", html);
            Assert.Contains("<th>Quarter</th> <th>Copies</th>", html);
            // Rows and cells carry data-r and data-c indexes starting at 0; the first row holds Q1
            // and 120.
            Assert.Matches("<tr data-r=\"0\" > <td [^>]*data-c=\"0\"> Q1 </td> <td [^>]*data-c=\"1\"> 120 </td> </tr> <tr data-r=\"1\" >", html);
            // The footer's excluded cell stays empty.
            Assert.Contains("<tr class=\"footer-row\"> <td data-model-id=\"c3748f6f-185c-4309-a2b7-fff3b59ddcf6\"> Total </td> <td data-model-id=\"dd799e13-3c23-4744-9604-309c25826fd6\"> </td> </tr>", html);
            // The link joins the item, the review form and the button into one route.
            Assert.Contains($"href=\"/entity/{Seed.Item1}/addchild/{Seed.ReviewForm}/ButtonId/{Seed.Button}\"", html);
        }

        [Fact]
        public async Task SelectFieldWithoutSelectionSaysNotSelected()
        {
            var html = Squeeze(await _factory.CreateClient().GetStringAsync("/entity/99999999-0000-0000-0000-000000000003"));

            Assert.Contains($"data-model-id=\"{Seed.Field(8)}\" class=\"multilingual-input-block field-value\"> Not selected</div>", html);
        }
    }
}
