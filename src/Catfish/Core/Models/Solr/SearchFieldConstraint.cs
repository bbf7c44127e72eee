using System;

namespace Catfish.Core.Models.Solr
{
    /// <summary>
    /// A term that one field's value must contain.
    /// </summary>
    public class SearchFieldConstraint
    {
        public enum eScope
        {
            Title,
            AllFieldText
        }

        public Guid FieldId { get; set; }
        public string SearchText { get; set; }
    }
}
