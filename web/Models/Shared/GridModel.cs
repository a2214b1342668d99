namespace BRARENEX.Web.Models.Shared
{
    using System.Collections.Generic;

    /// <summary>
    /// Describes a table for the Grid, GridRows and GridColumns partials.
    /// </summary>
    public class GridModel
    {
        public List<GridColumns> Columns { get; set; }
        public List<object> Data { get; set; }
        public string PostbackUrl { get; set; }
        public string NoRecordMessage { get; set; }
        public GridPages Pages { get; set; }
        public string CurSortField { get; set; }
        public string CurSortOrder { get; set; }
        public List<ButtonModel> Buttons { get; set; }
        public string RowDbClick { get; set; }
    }

    public class GridColumns
    {
        /// <summary>The primary column is not shown: it keys the row and names the DataCols written on it.</summary>
        public bool IsPrimary { get; set; }
        public string ColName { get; set; }
        public string DataCols { get; set; }
        public string DisplayName { get; set; }
        public ColumnTypes ColumnType { get; set; }
        public string ColClass { get; set; }
    }

    public class GridPages
    {
        public int CurPage { get; set; }
        public int PageSize { get; set; }
        public int TotalRecords { get; set; }
    }

    public class ButtonModel
    {
        public string Name { get; set; }
        /// <summary>Plain text, or with EvalDisplayText an expression over the row, named Obj.</summary>
        public string DisplayText { get; set; }
        public bool EvalDisplayText { get; set; }
        public string Onclick { get; set; }
        public string Image { get; set; }
        /// <summary>An expression over the row, named Obj; the button shows where it is true.</summary>
        public string ShowIf { get; set; }
    }

    public enum ColumnTypes
    {
        Text,
        PlainText,
        EditText,
        Image
    }
}
