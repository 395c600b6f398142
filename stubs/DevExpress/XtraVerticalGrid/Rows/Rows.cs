// Stand-in for DevExpress built on System.Windows.Forms: rows of the vertical grid (a caption and a field).
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public abstract class BaseRow
    {
        public RowProperties Properties { get; } = new RowProperties();
        public AppearanceObjectEx Appearance { get; } = new AppearanceObjectEx();
    }

    public class EditorRow : BaseRow
    {
    }

    public class CategoryRow : BaseRow
    {
    }
}
