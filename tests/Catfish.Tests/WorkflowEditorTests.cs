/*
 * Tests that drive the workflow editor page and the SaveText endpoint over HTTP as a logged-in
 * reviewer, then check the result against the database. NameText is the bridge back to storage: it
 * opens its own scope on every call, so each check after a POST sees the persisted value. The
 * editor test checks the rendered rows, one element id, the exact script call and the script
 * include. The save test posts one valid edit, then an edit with an unknown text id, and that
 * second check depends on the first post having run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Catfish.Core.Contexts;
using Catfish.Core.Models.Contents;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Catfish.Tests
{
    public class WorkflowEditorTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public WorkflowEditorTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Single throws if the seeded field is missing from the first data item or appears twice,
        /// and the method returns only the first name value.
        /// </summary>
        private Text NameText(int field)
        {
            using var scope = _factory.Services.CreateScope();
            var template = scope.ServiceProvider.GetRequiredService<AppDbContext>().EntityTemplates.Find(Seed.Template);
            return template.DataItems[0].Fields.Single(f => f.Id == Seed.Field(field)).Name.Values[0];
        }

        [Fact]
        public async Task EditorShowsARowPerFieldWithItsNameTextsInlineEditor()
        {
            var client = await _factory.LoginAsync("reviewer@catfish.local");

            var html = await client.GetStringAsync($"/Manager/WorkflowEditor/Edit/{Seed.Template}");

            // The pattern matches a row that opens with an inline-editor div, directly or inside a
            // td, and the page must contain exactly four of them.
            Assert.Equal(4, Regex.Matches(html, "<tr>\\s*(<td>\\s*)?<div id=\"[^\"]+\" class=\"inline-editor\">").Count);
            var text = NameText(12);
            Assert.Contains($"<div id=\"{text.Id}\" class=\"inline-editor\">", html);
            // The call must carry Guid.Empty as its fifth argument and the field's full type name,
            // exactly as written here.
            Assert.Contains($"saveEditedText('{Seed.Template}','{Seed.ReviewForm}','{Seed.Field(12)}','{text.Id}', '{Guid.Empty}','Catfish.Core.Models.Contents.Fields.TextField');", html);
            Assert.Contains("<td>AttachmentField</td>", html);
            Assert.Contains("/assets/js/workflow-editor.js", html);
        }

        [Fact]
        public async Task SaveTextStoresTheValueAndRefusesAnUnknownText()
        {
            var client = await _factory.LoginAsync("reviewer@catfish.local");
            // Only textId and value vary, so both posts below target the same template, data item
            // and field.
            HttpContent Edit(Guid textId, string value) => new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["templateId"] = Seed.Template.ToString(),
                ["dataItemId"] = Seed.ReviewForm.ToString(),
                ["fieldId"] = Seed.Field(15).ToString(),
                ["textId"] = textId.ToString(),
                ["value"] = value
            });

            var saved = await client.PostAsync("/applets/api/ItemTemplateEditor/SaveText", Edit(NameText(15).Id, "Files"));
            Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
            Assert.Equal("Files", NameText(15).Value);

            // A random text id matches no text, so the endpoint must answer NotFound with its
            // message and leave the value saved above unchanged.
            var unknown = await client.PostAsync("/applets/api/ItemTemplateEditor/SaveText", Edit(Guid.NewGuid(), "Lost"));
            Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
            Assert.Contains("nothing was saved", await unknown.Content.ReadAsStringAsync());
            Assert.Equal("Files", NameText(15).Value);
        }
    }
}
