using System.Collections.Generic;
using Catfish.Core.Models.Contents.Data;

namespace Catfish.Core.Models.Contents.Fields
{
    /// <summary>
    /// A repeating group of fields: each child is a copy of ChildTemplate, between Min and Max of them.
    /// </summary>
    public class CompositeField : BaseField
    {
        public DataItem ChildTemplate { get; set; } = new DataItem();
        public List<DataItem> Children { get; set; } = new List<DataItem>();
        public int Min { get; set; }
        public int Max { get; set; }
    }
}
