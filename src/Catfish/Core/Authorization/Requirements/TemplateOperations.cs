/*
 * Holds the requirement whose Name, "ChangeState", TemplateOperationsHandler matches before it
 * grants the operation.
 */
using Microsoft.AspNetCore.Authorization.Infrastructure;

namespace Catfish.Core.Authorization.Requirements
{
    public static class TemplateOperations
    {
        public static readonly OperationAuthorizationRequirement ChangeState = new OperationAuthorizationRequirement { Name = nameof(ChangeState) };
    }
}
