using Microsoft.AspNetCore.Razor.Hosting;

// The views that came compiled to C#, each under the view path named in its RazorSourceChecksum.
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_Manager_Pages_Shared_EditorTemplates_TemplateCollectionVM), "mvc.1.0.view", "/Areas/Manager/Pages/Shared/EditorTemplates/TemplateCollectionVM.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_Manager_Pages_Shared_EditorTemplates_GroupTemplateAssignmentVM), "mvc.1.0.view", "/Areas/Manager/Pages/Shared/EditorTemplates/GroupTemplateAssignmentVM.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_Manager_Pages_Shared_EditorTemplates_GroupRoleUserAssignmentVM), "mvc.1.0.view", "/Areas/Manager/Pages/Shared/EditorTemplates/GroupRoleUserAssignmentVM.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_Manager_Pages_Shared__AppletLoader), "mvc.1.0.view", "/Areas/Manager/Pages/Shared/_AppletLoader.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_Manager_Pages_WorkflowEditor_Partial_DataItemFields__Catfish_Core_Models_Contents_Fields_TextField), "mvc.1.0.view", "/Areas/Manager/Pages/WorkflowEditor/Partial/DataItemFields/_Catfish.Core.Models.Contents.Fields.TextField.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Areas_Manager_Pages_WorkflowEditor_Partial_DataItemFields__Text), "mvc.1.0.view", "/Areas/Manager/Pages/WorkflowEditor/Partial/DataItemFields/_Text.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Cms_DisplayTemplates_AdvanceSearchBlock), "mvc.1.0.view", "/Views/Cms/DisplayTemplates/AdvanceSearchBlock.cshtml")]
[assembly: RazorCompiledItem(typeof(AspNetCore.Views_Cms_DisplayTemplates_CardBlock), "mvc.1.0.view", "/Views/Cms/DisplayTemplates/CardBlock.cshtml")]
[assembly: RazorCompiledItem(typeof(Catfish.Pages.Shared.DisplayTemplates.Pages_Shared_DisplayTemplates_Catfish_Core_Models_Contents_Fields_SelectField), "mvc.1.0.view", "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.SelectField.cshtml")]
[assembly: RazorCompiledItem(typeof(Catfish.Pages.Shared.DisplayTemplates.Pages_Shared_DisplayTemplates_Catfish_Core_Models_Contents_Fields_TableField), "mvc.1.0.view", "/Pages/Shared/DisplayTemplates/Catfish.Core.Models.Contents.Fields.TableField.cshtml")]
[assembly: RazorCompiledItem(typeof(Catfish.Pages.Shared.EditorTemplates.Pages_Shared_EditorTemplates_FileReference), "mvc.1.0.view", "/Pages/Shared/EditorTemplates/FileReference.cshtml")]
[assembly: RazorCompiledItem(typeof(Catfish.Pages.Shared.EditorTemplates.Pages_Shared_EditorTemplates_Catfish_Core_Models_Contents_MultilingualValue), "mvc.1.0.view", "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.MultilingualValue.cshtml")]
[assembly: RazorCompiledItem(typeof(Catfish.Pages.Shared.EditorTemplates.Pages_Shared_EditorTemplates_Catfish_Core_Models_Contents_Data_DataItem), "mvc.1.0.view", "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Data.DataItem.cshtml")]
[assembly: RazorCompiledItem(typeof(Catfish.Pages.Shared.EditorTemplates.Pages_Shared_EditorTemplates_Catfish_Core_Models_Contents_Fields_CompositeField), "mvc.1.0.view", "/Pages/Shared/EditorTemplates/Catfish.Core.Models.Contents.Fields.CompositeField.cshtml")]
