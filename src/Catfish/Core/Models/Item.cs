using System;
using System.Collections.Generic;
using Catfish.Core.Models.Contents;
using Catfish.Core.Models.Contents.Data;

namespace Catfish.Core.Models
{
    /// <summary>
    /// An item made from a template: its metadata values, its child data items and its state.
    /// </summary>
    public class Item
    {
        public Guid Id { get; set; }
        public Guid TemplateId { get; set; }
        public Guid StatusId { get; set; }
        public List<MetadataSet> MetadataSets { get; set; } = new List<MetadataSet>();
        public List<DataItem> DataItems { get; set; } = new List<DataItem>();
    }
}
