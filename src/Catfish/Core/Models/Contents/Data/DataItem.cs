/*
 * Both template forms and item copies use this shape, and ContentJson stores them inside JSON
 * columns.
 */
using System;
using System.Collections.Generic;
using Catfish.Core.Helper;
using Catfish.Core.Models.Contents.Fields;

namespace Catfish.Core.Models.Contents.Data
{
    /// <summary>
    /// A form of a template, or an item's filled copy of one.
    /// </summary>
    public class DataItem
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public Guid EntityId { get; set; }
        public Guid TemplateId { get; set; }
        public string ModelType { get; set; }
        public MultilingualValue Name { get; set; } = new MultilingualValue();
        public List<BaseField> Fields { get; set; } = new List<BaseField>();

        public DataItem()
        {
            // GetType gives the runtime type, so a subclass records its own full name.
            ModelType = GetType().FullName;
        }

        public DataItem Clone()
        {
            // Copies the whole tree through ContentJson; a caller that needs a distinct copy
            // assigns a new Id, as NewChildItemModel does.
            return ContentJson.Clone(this);
        }
    }
}
