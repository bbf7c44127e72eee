/*
 * Checks that the Razor view engine resolves each listed view, partial and template by its
 * application path, so views chosen by name at run time exist in the built app.
 */
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Catfish.Tests
{
    public class StartTests : IClassFixture<CatfishFactory>
    {
        private readonly CatfishFactory _factory;

        public StartTests(CatfishFactory factory)
        {
            _factory = factory;
        }

        [Theory]
        [InlineData("/Areas/Manager/Pages/Shared/EditorTemplates/TemplateCollectionVM.cshtml")]
        [InlineData("/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml")]
        [InlineData("/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml")]
        [InlineData("/Areas/Manager/Pages/Shared/_AppletLoader.cshtml")]
        [InlineData("/Areas/Manager/Pages/WorkflowEditor/Partial/DataItemFields/_Catfish.Core.Models.Contents.Fields.TextField.cshtml")]
        [InlineData("/Areas/Manager/Pages/WorkflowEditor/Partial/DataItemFields/_Text.cshtml")]
        [InlineData("/Views/Cms/DisplayTemplates/AdvanceSearchBlock.cshtml")]
        [InlineData("/Views/Cms/DisplayTemplates/CardBlock.cshtml")]
        [InlineData("/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml")]
        [InlineData("/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml")]
        [InlineData("/Pages/Shared/EditorTemplates/FileReference.cshtml")]
        [InlineData("/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml")]
        [InlineData("/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml")]
        [InlineData("/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml")]
        public void ViewEngineFindsCompiledView(string path)
        {
            using var scope = _factory.Services.CreateScope();
            var engine = scope.ServiceProvider.GetRequiredService<IRazorViewEngine>();

            // With a null executing path, the absolute path is looked up as given; isMainPage
            // false asks for it as a non-main page, the way partials and templates are used.
            Assert.True(engine.GetView(null, path, isMainPage: false).Success);
        }
    }
}
