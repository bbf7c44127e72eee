/*
 * Decides the ChangeState permission for an item by following the database links from user to
 * group role to group to template.
 */
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Catfish.Core.Authorization.Requirements;
using Catfish.Core.Contexts;
using Catfish.Core.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authorization.Infrastructure;

namespace Catfish.Core.Authorization.Handlers
{
    /// <summary>
    /// Allows TemplateOperations.ChangeState on an item when the user holds a role in a group that
    /// has the item's template assigned.
    /// </summary>
    public class TemplateOperationsHandler : AuthorizationHandler<OperationAuthorizationRequirement, Item>
    {
        private readonly AppDbContext _db;

        public TemplateOperationsHandler(AppDbContext db)
        {
            _db = db;
        }

        protected override Task HandleRequirementAsync(AuthorizationHandlerContext context, OperationAuthorizationRequirement requirement, Item resource)
        {
            // Other requirement names, and a name identifier claim that is missing or not a Guid,
            // fall through without Succeed. The decision is then left to other handlers, since
            // nothing here calls Fail.
            if (requirement.Name == TemplateOperations.ChangeState.Name
                && Guid.TryParse(context.User.FindFirstValue(ClaimTypes.NameIdentifier), out var userId))
            {
                // groupIds is not run on its own; it is composed into the Any below, so the whole
                // check is one database query.
                var groupIds = _db.UserGroupRoles.Where(ugr => ugr.UserId == userId)
                    .Join(_db.GroupRoles, ugr => ugr.GroupRoleId, gr => gr.Id, (ugr, gr) => gr.GroupId);
                if (_db.TemplateGroups.Any(tg => tg.EntityTemplateId == resource.TemplateId && groupIds.Contains(tg.GroupId)))
                    context.Succeed(requirement);
            }
            return Task.CompletedTask;
        }
    }
}
