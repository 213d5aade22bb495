// Stand-in for the DevExpress printing system (DevExpress.XtraPrinting, DevExpress.XtraPrintingLinks), which no
// registry serves: a link exports its component, drawn into a bitmap, as a one-page Letter PDF written by PdfSharpCore.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraPrinting;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// The link renders the component at twice screen resolution and fits it within the margins,
    /// keeping its aspect unless a chart stretches. It then passes the image to PdfSharpCore as a
    /// JPEG or a lossless bitmap, as the export options say.
    /// </summary>
    public class PrintingSystemBase : Component { }

    public enum PdfJpegImageQuality { Lowest, Low, Medium, High, Highest }

    public class PdfExportOptions
    {
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.High;
        public bool ConvertImagesToJpeg { get; set; } = true;
    }
}

namespace DevExpress.XtraPrintingLinks
{
    public class PrintableComponentLinkBase : Component
    {
        public PrintableComponentLinkBase(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }

        public PrintingSystemBase PrintingSystem { get; }
        public IComponent Component { get; set; }

        /// <summary>In hundredths of an inch.</summary>
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public bool Landscape { get; set; }

        /// <summary>Writes the component as it draws on a Letter page; a chart in Stretch mode fills the page within the margins.</summary>
        public void ExportToPdf(string filePath, PdfExportOptions options)
        {
            // The page is always Letter and everything goes on one page. DevExpress's link uses
            // its paper settings and spreads a large component over several pages.
            double pageWidth = Landscape ? 792 : 612;
            double pageHeight = Landscape ? 612 : 792;
            double left = Margins.Left * 0.72;
            double top = Margins.Top * 0.72;
            double width = pageWidth - left - Margins.Right * 0.72;
            double height = pageHeight - top - Margins.Bottom * 0.72;

            Control control = (Control)Component;
            ChartControl chart = control as ChartControl;
            bool stretch = chart != null && chart.OptionsPrint.SizeMode == PrintSizeMode.Stretch;
            // Drawn at 96 dpi and twice that resolution, so the lines stay sharp.
            Size size = stretch ? new Size((int)(width * 96 / 72), (int)(height * 96 / 72)) : control.Size;
            Bitmap bitmap = new Bitmap(size.Width * 2, size.Height * 2, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                if (chart != null)
                {
                    g.ScaleTransform(2, 2);
                    chart.Draw(g, new Rectangle(Point.Empty, size));
                }
                else
                {
                    using (Bitmap shot = new Bitmap(size.Width, size.Height))
                    {
                        control.DrawToBitmap(shot, new Rectangle(Point.Empty, size));
                        g.DrawImage(shot, 0, 0, bitmap.Width, bitmap.Height);
                    }
                }
            }
            if (!stretch)
            {
                double scale = Math.Min(width / size.Width, height / size.Height);
                width = size.Width * scale;
                height = size.Height * scale;
            }

            int[] jpegQuality = { 10, 25, 50, 75, 100 };
            using (PdfDocument document = new PdfDocument())
            {
                PdfPage page = document.AddPage();
                page.Width = XUnit.FromPoint(pageWidth);
                page.Height = XUnit.FromPoint(pageHeight);
                using (XGraphics gfx = XGraphics.FromPdfPage(page))
                {
                    XImage image = XImage.FromImageSource(new BitmapImageSource(bitmap,
                        options.ConvertImagesToJpeg ? jpegQuality[(int)options.ImageQuality] : (int?)null));
                    gfx.DrawImage(image, left, top, width, height);
                }
                document.Save(filePath);
            }
            bitmap.Dispose();
        }

        /// <summary>Hands a System.Drawing bitmap to PdfSharpCore: as a JPEG of that quality, or, without one, as a lossless 32-bit bitmap.</summary>
        private class BitmapImageSource : ImageSource.IImageSource
        {
            private readonly Bitmap _bitmap;
            private readonly int? _jpegQuality;

            public BitmapImageSource(Bitmap bitmap, int? jpegQuality)
            {
                _bitmap = bitmap;
                _jpegQuality = jpegQuality;
            }

            public int Width { get { return _bitmap.Width; } }
            public int Height { get { return _bitmap.Height; } }
            public string Name { get { return "component"; } }
            public bool Transparent { get { return _jpegQuality == null; } }

            public void SaveAsJpeg(MemoryStream ms)
            {
                ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                EncoderParameters parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)(_jpegQuality ?? 100));
                _bitmap.Save(ms, jpeg, parameters);
            }

            public void SaveAsPdfBitmap(MemoryStream ms)
            {
                _bitmap.Save(ms, ImageFormat.Bmp);
            }
        }
    }
}
