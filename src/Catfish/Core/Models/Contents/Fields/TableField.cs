using System.Collections.Generic;

namespace Catfish.Core.Models.Contents.Fields
{
    public class TableRow
    {
        public List<BaseField> Fields { get; set; } = new List<BaseField>();
    }

    /// <summary>
    /// A table whose head row names the columns and whose data and footer rows hold a field per cell.
    /// </summary>
    public class TableField : BaseField
    {
        public TableRow TableHead { get; set; } = new TableRow();
        public List<TableRow> TableData { get; set; } = new List<TableRow>();
        public List<TableRow> TableFooter { get; set; } = new List<TableRow>();
    }
}
