/*
 * Integration tests for posting a child form to an item through clients logged in by the shared
 * factory. Form builds the multipart post that always carries the item, button and review template
 * ids, and Review adds fields under the bracketed names the model binder reads. Stored reads an
 * item back through a new scope, so the assertions see what the request saved. The tests cover a
 * permitted post (child stored, status moved, value shown on the item page), a forbidden one, a
 * ModelType that names no field type, and a file upload answered with hidden inputs under a given
 * prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Catfish.Core.Contexts;
using Catfish.Core.Models;
using Catfish.Core.Models.Contents.Fields;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Catfish.Tests
{
    public class AddChildTests : IClassFixture<CatfishFactory>
    {
        /// <summary>
        /// Namespace prefix joined to a class name to form a ModelType value, for example Fields +
        /// "TextField" gives the full TextField type name.
        /// </summary>
        private const string Fields = "Catfish.Core.Models.Contents.Fields.";
        private readonly CatfishFactory _factory;

        public AddChildTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        // The child form's post, as the page names its inputs.
        private static MultipartFormDataContent Form(Guid item, params (string Name, string Value)[] fields)
        {
            // itemId, buttonId and Child.TemplateId are in every post; only the extra pairs vary
            // between tests.
            var content = new MultipartFormDataContent
            {
                { new StringContent(item.ToString()), "itemId" },
                { new StringContent(Seed.Button.ToString()), "buttonId" },
                { new StringContent(Seed.ReviewForm.ToString()), "Child.TemplateId" }
            };
            foreach (var (name, value) in fields)
                content.Add(new StringContent(value), name);
            return content;
        }

        /// <summary>
        /// Indexes 0 to 3 carry the ids of fields 11, 12, 13 and 15, and the assertions read the
        /// saved child's fields back by those positions. The composite field's two children carry
        /// only a ModelType and a value, with no Id.
        /// </summary>
        private static readonly (string, string)[] Review =
        {
            ("Child.Fields[0].Id", Seed.Field(11).ToString()), ("Child.Fields[0].ModelType", Fields + "InfoSection"),
            ("Child.Fields[1].Id", Seed.Field(12).ToString()), ("Child.Fields[1].ModelType", Fields + "TextField"),
            ("Child.Fields[1].Value.Values[0].Value", "Jane Roe"),
            ("Child.Fields[2].Id", Seed.Field(13).ToString()), ("Child.Fields[2].ModelType", Fields + "CompositeField"),
            ("Child.Fields[2].Children[0].Fields[0].ModelType", Fields + "TextField"),
            ("Child.Fields[2].Children[0].Fields[0].Value.Values[0].Value", "Well argued"),
            ("Child.Fields[2].Children[1].Fields[0].ModelType", Fields + "TextField"),
            ("Child.Fields[2].Children[1].Fields[0].Value.Values[0].Value", "Too short"),
            ("Child.Fields[3].Id", Seed.Field(15).ToString()), ("Child.Fields[3].ModelType", Fields + "AttachmentField"),
            ("Child.Fields[3].Files[0].FileName", "f.txt"), ("Child.Fields[3].Files[0].OriginalFileName", "notes.txt")
        };

        /// <summary>
        /// Each call opens its own scope, so it reads through a new AppDbContext rather than one
        /// kept across the test.
        /// </summary>
        private Item Stored(Guid id)
        {
            using var scope = _factory.Services.CreateScope();
            return scope.ServiceProvider.GetRequiredService<AppDbContext>().Items.Find(id);
        }

        [Fact]
        public async Task AllowedPostAddsTheChildAndMovesTheItem()
        {
            var client = await _factory.LoginAsync("reviewer@catfish.local");

            var response = await client.PostAsync("/api/items/AddChild", Form(Seed.Item1, Review));

            Assert.Contains("Review saved.", await response.Content.ReadAsStringAsync());
            var item = Stored(Seed.Item1);
            Assert.Equal(Seed.Reviewed, item.StatusId);
            // Assert.Single fails unless the post added exactly one child.
            var child = Assert.Single(item.DataItems);
            Assert.Equal("Jane Roe", ((TextField)child.Fields[1]).Value.ConcatenatedContent);
            Assert.Equal(new[] { "Well argued", "Too short" },
                ((CompositeField)child.Fields[2]).Children.Select(c => ((TextField)c.Fields[0]).Value.ConcatenatedContent));
            Assert.Equal("notes.txt", ((AttachmentField)child.Fields[3]).Files.Single().OriginalFileName);
            // Runs of whitespace become single spaces, so the expected markup matches whatever
            // line breaks and indentation the view writes.
            var page = Regex.Replace(await client.GetStringAsync($"/entity/{Seed.Item1}"), @"\s+", " ");
            Assert.Contains("Reviewer name</div> <div data-model-id=\"" + Seed.Field(12) + "\" class=\"field-value\">Jane Roe</div>", page);
        }

        [Fact]
        public async Task PostByUserOutsideTheGroupChangesNothing()
        {
            var item = Guid.Parse("99999999-0000-0000-0000-000000000002");
            var client = await _factory.LoginAsync("visitor@catfish.local");

            // The visitor is outside the group, so the post must answer 403 and leave the item
            // with no children and off the Reviewed status.
            var response = await client.PostAsync("/api/items/AddChild", Form(item, Review));

            Assert.Equal(HttpStatusCode.Forbidden, response.StatusCode);
            Assert.Empty(Stored(item).DataItems);
            Assert.NotEqual(Seed.Reviewed, Stored(item).StatusId);
        }

        [Fact]
        public async Task FieldNamingATypeThatIsNoFieldIsNotBound()
        {
            var item = Guid.Parse("99999999-0000-0000-0000-000000000003");
            var client = await _factory.LoginAsync("reviewer@catfish.local");

            // The second ModelType names FileReference, which is not a field type. The assertion
            // below expects only the InfoSection to be bound, so the child has exactly one field.
            await client.PostAsync("/api/items/AddChild", Form(item, ("Child.Fields[0].ModelType", Fields + "InfoSection"),
                ("Child.Fields[1].ModelType", "Catfish.Core.Models.Contents.FileReference")));

            Assert.IsType<InfoSection>(Assert.Single(Assert.Single(Stored(item).DataItems).Fields));
        }

        [Fact]
        public async Task UploadStoresTheFileAndAnswersItsReferenceUnderThePrefix()
        {
            var client = await _factory.LoginAsync("reviewer@catfish.local");
            var content = new MultipartFormDataContent
            {
                { new ByteArrayContent(new byte[] { 1, 2, 3 }), "file", "scan.pdf" },
                { new StringContent("Child.Fields[3].Files[0]"), "prefix" }
            };

            var html = await (await client.PostAsync("/api/items/UploadFile", content)).Content.ReadAsStringAsync();

            // The stored name comes from the server, so it is captured from the hidden FileName
            // input rather than predicted. The prefix appears both as the dotted name and, with
            // dots and brackets turned to underscores, as the id.
            var fileName = Regex.Match(html, "class=\"file-ref-data\" id=\"Child_Fields_3__Files_0__FileName\" name=\"Child.Fields\\[3\\].Files\\[0\\].FileName\" type=\"hidden\" value=\"([^\"]+\\.pdf)\"").Groups[1].Value;
            Assert.Contains("name=\"Child.Fields[3].Files[0].OriginalFileName\" type=\"hidden\" value=\"scan.pdf\"", html);
            // The file is expected under ContentRootPath/App_Data/uploads with the captured name,
            // and it is deleted once its bytes are checked.
            var path = Path.Combine(_factory.Services.GetRequiredService<IWebHostEnvironment>().ContentRootPath, "App_Data", "uploads", fileName);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            File.Delete(path);
        }
    }
}
