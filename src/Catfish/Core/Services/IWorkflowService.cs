using System;
using Catfish.Core.Models;
using Catfish.Core.Models.Contents.Workflow;

namespace Catfish.Core.Services
{
    public interface IWorkflowService
    {
        /// <summary>
        /// The post action of the template's workflow that holds the state mapping with this id.
        /// </summary>
        PostAction GetPostActionByButtonId(EntityTemplate template, Guid buttonId);
    }
}
