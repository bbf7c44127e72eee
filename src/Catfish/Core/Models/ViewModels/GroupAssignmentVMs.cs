using System;

namespace Catfish.Core.Models.ViewModels
{
    /// <summary>
    /// One user's row for one role of a group; RoleGroupId is the group role's id.
    /// </summary>
    public class GroupRoleUserAssignmentVM
    {
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public string Email { get; set; }
        public Guid RoleGroupId { get; set; }
        public bool Assigned { get; set; }
    }

    /// <summary>
    /// One template's row for a group; TemplateGroupId is the assignment's id, empty when none.
    /// </summary>
    public class GroupTemplateAssignmentVM
    {
        public Guid TemplateId { get; set; }
        public string TemplateName { get; set; }
        public Guid TemplateGroupId { get; set; }
        public bool Assigned { get; set; }
    }

    /// <summary>
    /// One collection's row for a template assigned to a group.
    /// </summary>
    public class TemplateCollectionVM
    {
        public Guid TemplateGroupId { get; set; }
        public Guid CollectionId { get; set; }
        public string CollectionName { get; set; }
        public bool Assigned { get; set; }
    }
}
