// Stand-in for DevExpress built on System.Windows.Forms: the link renders its component (a control) into a bitmap.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLinkBase : Component
    {
        public PrintableComponentLinkBase(PrintingSystemBase printingSystem)
        {
            PrintingSystemBase = printingSystem;
        }

        public PrintingSystemBase PrintingSystemBase { get; }
        public IComponent Component { get; set; }
        public bool Landscape { get; set; }

        public void CreateDocument()
        {
            var control = (Control)Component;
            var bitmap = new Bitmap(System.Math.Max(1, control.Width), System.Math.Max(1, control.Height));
            // Only the on-screen image is kept; the library prints the component's full printable
            // content.
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            PrintingSystemBase.CreateDocument(bitmap, Landscape);
        }
    }
}
