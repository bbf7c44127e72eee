/*
 * Tests for the group edit page and for the ChangeState authorization rule. GroupTests reads the
 * edit page, rebuilds its form with FormOf, changes checkbox values, posts the form back, and
 * checks both the re-rendered ticks and the database rows. ChangeStateTests calls
 * IAuthorizationService directly with a principal that carries only a user id, then moves the
 * group's template assignment to show that holding the template is part of the rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Catfish.Core.Authorization.Requirements;
using Catfish.Core.Contexts;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Catfish.Tests
{
    public class GroupTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;
        private readonly string _page = $"/Manager/Groups/Edit/{Seed.Group}";

        public GroupTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task EditPageShowsARowPerUserPerGroupRoleWithItsIds()
        {
            var client = await _factory.LoginAsync("reviewer@catfish.local");

            var html = await client.GetStringAsync(_page);

            // Two user rows are expected, one for each seeded user.
            Assert.Equal(2, Regex.Matches(html, "<tr>\\s*<td>\\s*<span  class=\"title\">").Count);
            Assert.Contains("name=\"RoleUsers[1].UserId\" type=\"hidden\" value=\"bbbbbbbb-0000-0000-0000-000000000002\"", html);
            Assert.Contains("name=\"RoleUsers[1].RoleGroupId\" type=\"hidden\" value=\"dddddddd-0000-0000-0000-000000000011\"", html);
            Assert.Contains("name=\"RoleUsers[1].Assigned\" type=\"checkbox\"", html);
        }

        [Fact]
        public async Task PostSavesTicksAndUnticksAndThePageShowsThem()
        {
            var client = await _factory.LoginAsync("reviewer@catfish.local");

            // Rows: users by name (reviewer, visitor), collections by name (Archive, Library).
            var form = FormOf(await client.GetStringAsync(_page));
            // Row 1 is the visitor, following the name order noted above.
            form["RoleUsers[1].Assigned"] = "true";
            form["TemplateCollections[0].Assigned"] = "true";
            form["TemplateCollections[1].Assigned"] = "false";
            // A successful save answers with a redirect, which the test checks instead of
            // following.
            Assert.Equal(HttpStatusCode.Redirect, (await client.PostAsync(_page, new FormUrlEncodedContent(form))).StatusCode);

            var html = await client.GetStringAsync(_page);
            Assert.Matches("checked=\"checked\"[^>]*name=\"RoleUsers\\[1\\].Assigned\"", html);
            Assert.Matches("checked=\"checked\"[^>]*name=\"TemplateCollections\\[0\\].Assigned\"", html);
            Assert.DoesNotMatch("checked=\"checked\"[^>]*name=\"TemplateCollections\\[1\\].Assigned\"", html);

            // Unassigning the template takes its collections along.
            form = FormOf(html);
            form["Templates[0].Assigned"] = "false";
            await client.PostAsync(_page, new FormUrlEncodedContent(form));
            using var scope = _factory.Services.CreateScope();
            var db = scope.ServiceProvider.GetRequiredService<AppDbContext>();
            // Both user role rows remain, while removing the template leaves no template group or
            // collection rows.
            Assert.Equal(2, db.UserGroupRoles.Count());
            Assert.Empty(db.TemplateGroups);
            Assert.Empty(db.TemplateGroupCollections);
        }

        /// <summary>
        /// What a browser posts: every named input, a checkbox only when ticked (before the false that
        /// the form ends with).
        /// </summary>
        private static Dictionary<string, string> FormOf(string html)
        {
            var form = new Dictionary<string, string>();
            foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
            {
                var name = Regex.Match(input.Value, "name=\"([^\"]+)\"").Groups[1].Value;
                // Inputs without a name are skipped, as are unticked checkboxes, since a browser
                // posts neither.
                if (name == "" || input.Value.Contains("type=\"checkbox\"") && !input.Value.Contains("checked"))
                    continue;
                // TryAdd keeps the first value for each name and ignores later duplicates. Values
                // are HTML-decoded, so entities in attributes post as plain text.
                form.TryAdd(name, WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value));
            }
            return form;
        }
    }

    public class ChangeStateTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public ChangeStateTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task AllowedOnlyToARoleUserOfAGroupHoldingTheTemplate()
        {
            using var scope = _factory.Services.CreateScope();
            var authorization = scope.ServiceProvider.GetRequiredService<IAuthorizationService>();
            var db = scope.ServiceProvider.GetRequiredService<AppDbContext>();
            var item = db.Items.Find(Seed.Item1);
            // Builds a principal whose only claim is the user's id, then checks the ChangeState
            // requirement against Item1.
            async Task<bool> Allowed(string email)
            {
                var id = db.Users.Single(u => u.Email == email).Id.ToString();
                var user = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.NameIdentifier, id) }, "Test"));
                return (await authorization.AuthorizeAsync(user, item, TemplateOperations.ChangeState)).Succeeded;
            }

            Assert.True(await Allowed("reviewer@catfish.local"));
            Assert.False(await Allowed("visitor@catfish.local"));

            // Points the only template-group link at a random template id, so the group no longer
            // holds Item1's template and the reviewer loses the right. Single fails unless exactly
            // one such row exists.
            db.TemplateGroups.Single().EntityTemplateId = Guid.NewGuid();
            db.SaveChanges();
            Assert.False(await Allowed("reviewer@catfish.local"));
        }
    }
}
