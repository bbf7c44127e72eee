/*
 * Tests that the KeywordSearch manager page requires a login and renders a Vue applet mount point,
 * its data attributes and script tags that match the hosting environment. The second test builds a
 * Production host from the same factory and checks that the production builds of Vue and Vuex are
 * written instead.
 */
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Catfish.Tests
{
    public class AppletTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public AppletTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task KeywordSearchPageMountsTheAppletWithItsDataAndDevelopmentScripts()
        {
            // Redirects are not followed, so the 302 sent to an anonymous caller is seen as such.
            var anonymous = _factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            Assert.Equal(HttpStatusCode.Redirect, (await anonymous.GetAsync("/Manager/KeywordSearch")).StatusCode);

            var html = await (await _factory.LoginAsync("reviewer@catfish.local")).GetStringAsync("/Manager/KeywordSearch");

            // The backreference \1 requires the mount call to target the same generated app- id as
            // the div.
            Assert.Matches("<div id=\"(app-[0-9a-f-]{36})\"></div>[\\s\\S]*app\\.mount\\('#\\1'\\)", html);
            Assert.Contains("const applet = Applets.KeywordSearch;", html);
            // The message's quotes are escaped, so that the module script parses.
            Assert.Contains("throw \"Applet \\\"KeywordSearch\\\" not found.\";", html);
            Assert.Contains($"dataAttributes: {{\"metadataset-id\":\"{Seed.DescriptionSet}\",\"title-field-id\":\"{Seed.Field(1)}\"}}", html);
            Assert.Contains("<script src=\"/assets/js/vue3/vue.global.js\"></script>", html);
            Assert.Contains("<script src=\"/assets/js/vue3/vuex.global.js\"></script>", html);
            Assert.Contains("<script src=\"/assets/dist/applets/applets.min.js\"></script>", html);
        }

        [Fact]
        public async Task OutsideDevelopmentTheProductionScriptsAreWritten()
        {
            // WithWebHostBuilder gives a separate host with its own services. It needs its own
            // login through the static LoginAsync and is disposed when the test ends.
            using var production = _factory.WithWebHostBuilder(b => b.UseEnvironment("Production"));
            var client = await CatfishFactory.LoginAsync(production, "reviewer@catfish.local");

            var html = await client.GetStringAsync("/Manager/KeywordSearch");

            Assert.Contains("<script src=\"/assets/js/vue3/vue.global.prod.js\"></script>", html);
            Assert.Contains("<script src=\"/assets/js/vue3/vuex.global.prod.js\"></script>", html);
            Assert.Contains("<script src=\"/assets/dist/applets/applets.min.js\"></script>", html);
            Assert.DoesNotContain("vue.global.js", html);
        }
    }
}
