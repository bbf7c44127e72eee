/*
 * Integration tests that resolve services or the AppDbContext from a fresh scope of the shared
 * CatfishFactory fixture and check what the store returns. Template metadata set fields must come
 * back in stored order with their concrete runtime types, and an unknown set must give an empty
 * result. A field edit saved through one context must be visible from a second one, and a workflow
 * post action must be found by its button id. Because the fixture is shared by every test in the
 * class, the edit to Seed.Item1 stays visible to the other tests.
 */
using System;
using System.Linq;
using Catfish.Core.Contexts;
using Catfish.Core.Models.Contents.Fields;
using Catfish.Core.Services;
using Catfish.Services;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Catfish.Tests
{
    public class StoreTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public StoreTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public void MetadataSetFieldsComeBackInStoredOrderAsTheirTypes()
        {
            using var scope = _factory.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<IEntityTemplateService>();

            // ToList enumerates the result once, so the type assertion below works on a fixed
            // list.
            var details = service.GetTemplateMetadataSetFields(Seed.Template, Seed.DetailsSet).ToList();

            // Assert.Equal compares the sequences in order with exact types, so a reordered field
            // or a subclass fails the test.
            Assert.Equal(new[] { typeof(SelectField), typeof(TableField) }, details.Select(f => f.GetType()));
            Assert.Equal(new[] { "Title", "Author", "Year", "Abstract", "Keywords", "Link", "Cover" },
                service.GetTemplateMetadataSetFields(Seed.Template, Seed.DescriptionSet).Select(f => f.GetName()));
            // A newly generated Guid matches no set, so the service is expected to return an empty
            // sequence rather than throw.
            Assert.Empty(service.GetTemplateMetadataSetFields(Seed.Template, Guid.NewGuid()));
        }

        [Fact]
        public void EditedFieldReadsBackChanged()
        {
            using (var scope = _factory.Services.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<AppDbContext>();
                var item = db.Items.Find(Seed.Item1);
                ((TextField)item.MetadataSets[0].Fields[1]).Value.Values[0].Value = "Changed author";
                db.SaveChanges();
            }
            // A second scope gives a new AppDbContext, so the read below comes from the store and
            // not from the entity the first context already tracks.
            using (var scope = _factory.Services.CreateScope())
            {
                var db = scope.ServiceProvider.GetRequiredService<AppDbContext>();
                var field = (TextField)db.Items.Find(Seed.Item1).MetadataSets[0].Fields[1];
                Assert.Equal("Changed author", field.Value.ConcatenatedContent);
            }
        }

        [Fact]
        public void PostActionIsFoundByItsStateMappingId()
        {
            using var scope = _factory.Services.CreateScope();
            var template = scope.ServiceProvider.GetRequiredService<AppDbContext>().EntityTemplates.Find(Seed.Template);
            var workflow = scope.ServiceProvider.GetRequiredService<IWorkflowService>();

            Assert.Equal(Seed.PostAction, workflow.GetPostActionByButtonId(template, Seed.Button).Id);
            // A random button id must give null rather than an exception.
            Assert.Null(workflow.GetPostActionByButtonId(template, Guid.NewGuid()));
        }
    }
}
