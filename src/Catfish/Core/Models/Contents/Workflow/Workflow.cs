/*
 * Describes a template's workflow, stored in the template's JSON column: its states, and the post
 * actions that move items between them. A button's id is the Id of a StateMapping. WorkflowService
 * finds the post action that holds that mapping, and AddChild sets the item's status to the
 * mapping's Next.
 */
using System;
using System.Collections.Generic;

namespace Catfish.Core.Models.Contents.Workflow
{
    public class State
    {
        public Guid Id { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Moves an item in state Current to state Next; its Id is the id of the button that does it.
    /// </summary>
    public class StateMapping
    {
        public Guid Id { get; set; }
        public Guid Current { get; set; }
        public Guid Next { get; set; }
        public string ButtonLabel { get; set; }
    }

    public class PopUpButton
    {
        public string Text { get; set; }
    }

    public class PopUp
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public string Message { get; set; } = "";
        public List<PopUpButton> Buttons { get; set; } = new List<PopUpButton>();
    }

    public class PostAction
    {
        public Guid Id { get; set; }
        public string ButtonLabel { get; set; }
        public List<StateMapping> StateMappings { get; set; } = new List<StateMapping>();
        public List<PopUp> PopUps { get; set; } = new List<PopUp>();
    }

    public class Workflow
    {
        public List<State> States { get; set; } = new List<State>();
        public List<PostAction> PostActions { get; set; } = new List<PostAction>();
    }
}
