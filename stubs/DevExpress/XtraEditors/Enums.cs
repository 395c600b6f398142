// Stand-in for DevExpress built on System.Windows.Forms: enums of DevExpress.XtraEditors.
namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    /// <summary>
    /// Marks what may be given to an editor's StyleController (the LayoutControl).
    /// </summary>
    public interface IStyleController
    {
    }
}
