/*
 * Tests the add-child page for Item1 with the review form and button from the seed. A group member
 * gets the form with its popup, field markers and scripts. A logged-in visitor and an anonymous
 * client both get the configured message and no form.
 */
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Catfish.Tests
{
    public class NewChildItemTests : IClassFixture<CatfishFactory>
    {
        /// <summary>
        /// The same route the item page links to for adding a child.
        /// </summary>
        private static readonly string Url = $"/entity/{Seed.Item1}/addchild/{Seed.ReviewForm}/ButtonId/{Seed.Button}";
        private const string Message = "You are not authorized to perform this action.";
        private readonly CatfishFactory _factory;

        public NewChildItemTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task GroupMemberGetsTheChildFormWithItsPopup()
        {
            var client = await _factory.LoginAsync("reviewer@catfish.local");
            // Whitespace is collapsed so multi-line tags match the single-spaced expectations.
            var html = Regex.Replace(await client.GetStringAsync(Url), @"\s+", " ");

            Assert.Contains("<form id=\"childForm_", html);
            Assert.Contains("<div class=\"h5 title\">About reviews</div>", html);
            // The required field is marked, the optional ones carry a hidden marker.
            Assert.Contains("Reviewer name <span class=\"required\"></span>", html);
            Assert.Contains("Comments <span class=\"required\" style=\"display:none\"></span>", html);
            // The required text input binds to the first value of field 1 and carries the
            // validation message.
            Assert.Matches("<input class=\"form-control\" [^>]*data-msg-required=\"This field is required\" [^>]*name=\"Child.Fields\\[1\\].Value.Values\\[0\\].Value\" type=\"text\"", html);
            // The composite field is topped up to its Min of one entry, and can take more.
            Assert.Contains("name=\"Child.Fields[2].Children[0].Fields[0].Value.Values[0].Value\"", html);
            Assert.DoesNotContain("Child.Fields[2].Children[1]", html);
            Assert.Contains("value=\"Add\"", html);
            Assert.Contains("<input type=\"file\"", html);
            Assert.Contains("<h5 class=\"modal-title\" id=\"myModalLabel\">Submit the review</h5>", html);
            // Cancel dismisses the modal and Submit is the form's submit button, in that order.
            Assert.Matches("data-dismiss=\"modal\">Cancel</button> <button [^>]*type=\"submit\"[^>]*>Submit</button>", html);
            Assert.Contains("<script src=\"/assets/js/_public-facing/scripts/expression-functions.js\"></script>", html);
            Assert.Contains("$(function () { updateFields(); });", html);
            Assert.Contains("<script src=\"/assets/js/_public-facing/scripts/child-item-form.js\"></script>", html);
        }

        [Fact]
        public async Task OthersGetTheConfiguredMessageAndNoForm()
        {
            var visitor = await _factory.LoginAsync("visitor@catfish.local");
            // Both the non-member and the anonymous client must get the message instead of the
            // form.
            foreach (var client in new[] { visitor, _factory.CreateClient() })
            {
                var html = await client.GetStringAsync(Url);

                Assert.Contains(Message, html);
                Assert.DoesNotContain("<form id=\"childForm_", html);
            }
        }
    }
}
