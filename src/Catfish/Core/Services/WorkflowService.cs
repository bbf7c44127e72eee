/*
 * Finds the post action that owns a given button, meaning one with a state mapping of that Id, and
 * returns null when none does.
 */
using System;
using System.Linq;
using Catfish.Core.Models;
using Catfish.Core.Models.Contents.Workflow;

namespace Catfish.Core.Services
{
    public class WorkflowService : IWorkflowService
    {
        public PostAction GetPostActionByButtonId(EntityTemplate template, Guid buttonId)
        {
            return template.Workflow.PostActions.FirstOrDefault(pa => pa.StateMappings.Any(sm => sm.Id == buttonId));
        }
    }
}
