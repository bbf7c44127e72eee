using System;
using System.Collections.Generic;
using Catfish.Core.Models.Contents.Fields;

namespace Catfish.Core.Models.Contents
{
    /// <summary>
    /// A named set of metadata fields of a template; an item holds a copy with its values.
    /// </summary>
    public class MetadataSet
    {
        public Guid Id { get; set; }
        public MultilingualValue Name { get; set; } = new MultilingualValue();
        public List<BaseField> Fields { get; set; } = new List<BaseField>();
    }
}
