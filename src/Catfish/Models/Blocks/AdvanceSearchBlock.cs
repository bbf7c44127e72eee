using System;
using Piranha.Extend;
using Piranha.Extend.Fields;

namespace Catfish.Models.Blocks
{
    /// <summary>
    /// A search form over the items of one template's metadata set, showing the hits as a table
    /// (SelectedRenderingType "Tabular") or as cards whose parts the Selected*FieldId settings fill.
    /// </summary>
    public class AdvanceSearchBlock : Block
    {
        public string SelectedItemTemplate { get; set; }
        public string SelectedMetadataset { get; set; }
        public StringField SelectedRenderingType { get; set; } = new StringField();
        public StringField SelectedTitleFieldId { get; set; } = new StringField();
        public StringField SelectedBodyFieldId { get; set; } = new StringField();
        public StringField SelectedFooterFieldId { get; set; } = new StringField();
        public StringField SelectedFirstSubTitleFieldId { get; set; } = new StringField();
        public StringField SelectedSecondSubTitleFieldId { get; set; } = new StringField();
        public StringField SelectedUrlFieldId { get; set; } = new StringField();
        public StringField SelectedThumbnailFieldId { get; set; } = new StringField();
        public StringField SelectedFieldList { get; set; } = new StringField();
        public NumberField MaxWords { get; set; } = new NumberField();

        /// <summary>
        /// The ids of the fields shown under More, from the comma-separated SelectedFieldList.
        /// </summary>
        public string[] GetSelectedFieldList()
        {
            return (SelectedFieldList.Value ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }
    }
}
