using System;
using System.Collections.Generic;
using Catfish.Core.Models.Contents;
using Catfish.Core.Models.Contents.Data;

namespace Catfish.Core.Models
{
    /// <summary>
    /// An item template: its metadata sets, its forms (the data items an item's children are made
    /// from) and its workflow.
    /// </summary>
    public class EntityTemplate
    {
        public Guid Id { get; set; }
        public string TemplateName { get; set; }
        public List<MetadataSet> MetadataSets { get; set; } = new List<MetadataSet>();
        public List<DataItem> DataItems { get; set; } = new List<DataItem>();
        public Contents.Workflow.Workflow Workflow { get; set; } = new Contents.Workflow.Workflow();
    }
}
