using System;

namespace Catfish.Core.Models.Contents.Fields
{
    /// <summary>
    /// The common part of every field. ModelType names the concrete type, so that a posted field
    /// binds back to it.
    /// </summary>
    public abstract class BaseField
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string ModelType { get; set; }
        public MultilingualValue Name { get; set; } = new MultilingualValue();
        public MultilingualValue Description { get; set; } = new MultilingualValue();
        public bool Required { get; set; }
        public string CssClass { get; set; }
        public string FieldCssClass { get; set; }
        public string FieldLabelCssClass { get; set; }
        public string FieldValueCssClass { get; set; }
        public bool Exclude { get; set; }

        protected BaseField()
        {
            ModelType = GetType().FullName;
        }

        public string GetName()
        {
            return Name.ConcatenatedContent;
        }
    }
}
