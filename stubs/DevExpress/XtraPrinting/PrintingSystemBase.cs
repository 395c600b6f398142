// Stand-in for DevExpress built on System.Windows.Forms: the printing system keeps the image of the printed control
// and writes it as a one-page PDF with PDFsharp.
using System.Drawing;
using System.IO;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    public class PrintingDocument
    {
        public int AutoFitToPagesWidth { get; set; }
    }

    public class PrintingSystemBase : System.ComponentModel.Component
    {
        internal Bitmap Image { get; set; }
        internal bool Landscape { get; set; }

        public PrintingDocument Document { get; private set; }

        internal void CreateDocument(Bitmap image, bool landscape)
        {
            Image = image;
            Landscape = landscape;
            Document = new PrintingDocument();
        }

        public void ExportToPdf(string path)
        {
            using (var document = new PdfDocument())
            using (var png = new MemoryStream())
            {
                PdfPage page = document.AddPage();
                page.Size = PageSize.A4;
                page.Orientation = Landscape ? PageOrientation.Landscape : PageOrientation.Portrait;
                Image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                png.Position = 0;
                using (XGraphics graphics = XGraphics.FromPdfPage(page))
                using (XImage image = XImage.FromStream(png))
                {
                    // Fitted into the page inside a 36 pt margin, keeping the aspect ratio.
                    double margin = 36, width = page.Width.Point - 2 * margin, height = page.Height.Point - 2 * margin;
                    double scale = System.Math.Min(width / Image.Width, height / Image.Height);
                    graphics.DrawImage(image, margin, margin, Image.Width * scale, Image.Height * scale);
                }
                document.Save(path);
            }
        }
    }
}
