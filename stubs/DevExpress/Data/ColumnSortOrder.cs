// Stand-in for DevExpress built on System.Windows.Forms: sort order of a grid column.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
