using System;
using System.Collections.Generic;

namespace Catfish.Core.Models.Identity
{
    /// <summary>
    /// A group gives its roles' users rights on the templates assigned to it.
    /// </summary>
    public class Group
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<GroupRole> GroupRoles { get; set; } = new List<GroupRole>();
        public List<TemplateGroup> TemplateGroups { get; set; } = new List<TemplateGroup>();
    }

    /// <summary>
    /// An Identity role within a group.
    /// </summary>
    public class GroupRole
    {
        public Guid Id { get; set; }
        public Guid GroupId { get; set; }
        public Guid RoleId { get; set; }
        public List<UserGroupRole> UserGroupRoles { get; set; } = new List<UserGroupRole>();
    }

    /// <summary>
    /// A user holding a role in a group.
    /// </summary>
    public class UserGroupRole
    {
        public Guid Id { get; set; }
        public Guid GroupRoleId { get; set; }
        public Guid UserId { get; set; }
    }

    /// <summary>
    /// A template assigned to a group, with the collections its items go to.
    /// </summary>
    public class TemplateGroup
    {
        public Guid Id { get; set; }
        public Guid GroupId { get; set; }
        public Guid EntityTemplateId { get; set; }
        public List<TemplateGroupCollection> Collections { get; set; } = new List<TemplateGroupCollection>();
    }

    public class TemplateGroupCollection
    {
        public Guid Id { get; set; }
        public Guid TemplateGroupId { get; set; }
        public Guid CollectionId { get; set; }
    }
}
