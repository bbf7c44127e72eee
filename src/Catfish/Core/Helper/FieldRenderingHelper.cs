using System.Collections.Generic;
using Catfish.Core.Models.Contents.Fields;

namespace Catfish.Core.Helper
{
    public static class FieldRenderingHelper
    {
        /// <summary>
        /// The view data handed to a field's editor template; the MultilingualValue editor writes
        /// its entries as attributes of the inputs.
        /// </summary>
        public static Dictionary<string, object> CreateViewData(BaseField field, string rowId)
        {
            return new Dictionary<string, object>
            {
                { "class", "form-control" },
                { "data-field-id", field.Id },
                { "data-row-id", rowId }
            };
        }
    }
}
