/*
 * Shows a PDF as page images. On load it asks pdftoppm to render each page to a 96-dpi PNG in the
 * temp folder, then stacks the pages top to bottom in a scrolling panel above OK and Cancel.
 * PdfFilename must be set before the form is shown; any rendering failure is logged and leaves the
 * panel empty.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GenLib.Utils;

namespace WeighbridgeModule.JasperPrinting
{
    public partial class PdfReviewForm : Form
    {
        private static readonly string LogSource = "PdfReviewForm";

        public PdfReviewForm()
        {
            InitializeComponent();
        }

        public string PdfFilename { get; set; }

        private void PdfReviewForm_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("Review: {0}", this.PdfFilename);
            // The PDF's own name becomes the image prefix, so the search below matches only this
            // document's pages, named prefix-N.png.
            string prefix = Path.GetFileNameWithoutExtension(this.PdfFilename);
            try
            {
                string error = DocketPdfBuilder.Run("pdftoppm", string.Format("-png -r 96 {0} {1}",
                    DocketPdfBuilder.Quote(this.PdfFilename), DocketPdfBuilder.Quote(Path.Combine(Path.GetTempPath(), prefix))));
                // A non-zero exit is turned into an exception so that it is logged by the same
                // handler as a failed start.
                if (error.Length > 0)
                {
                    throw new Exception(error);
                }

                string[] pages = Directory.GetFiles(Path.GetTempPath(), prefix + "-*.png");
                // Sorting puts the pages in name order before they are added top to bottom.
                Array.Sort(pages);
                foreach (string page in pages)
                {
                    PictureBox picture = new PictureBox();
                    picture.SizeMode = PictureBoxSizeMode.AutoSize;
                    using (Image image = Image.FromFile(page))
                    {
                        // The image is copied and the file-backed one is disposed, so the PNG is
                        // not kept locked while it is shown.
                        picture.Image = new Bitmap(image);
                    }
                    this.panelPages.Controls.Add(picture);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(LogSource, string.Format("Error when rendering \"{0}\": {1}", this.PdfFilename, ex.Message));
            }
        }
    }
}
