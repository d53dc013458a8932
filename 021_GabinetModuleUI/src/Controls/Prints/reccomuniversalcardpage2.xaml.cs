/*
 * Fills the second page of a recommendation card with an optional picture from a file and one RTF
 * recommendation text. SetData logs and swallows any exception.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Text;
using System.Windows.Media.Imaging;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for ReccomUniversalCardPage2.xaml
    /// </summary>
    public partial class ReccomUniversalCardPage2 : UserControl
    {
        public ReccomUniversalCardPage2()
        {
            InitializeComponent();
        }

        public void SetData(string path, string reccom)
        {
            try
            {
                // Without an existing file the picture keeps its previous value, and the text is
                // still loaded.
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    System.Drawing.Bitmap bitmap1 = new System.Drawing.Bitmap(path);
                    // The picture is re-encoded as JPEG and then copied out, so the image's stream
                    // outlives this using block.
                    using (MemoryStream stream = new MemoryStream())
                    {
                        bitmap1.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        BitmapImage image = new BitmapImage();
                        image.BeginInit();
                        image.StreamSource = new MemoryStream(stream.ToArray());
                        image.EndInit();
                        this.img2.Source = image;
                    }
                }

                SetRtf(reccom, richtextbox2);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Błąd w ReccomUniversalCardPage2.SetData");
            }
        }

        /// <summary>
        /// SelectAll followed by loading into the selection replaces the whole box with the RTF,
        /// decoded from bytes produced by Encoding.Default.
        /// </summary>
        private void SetRtf(string rtf, RichTextBox richtextbox)
        {
            var stream = new MemoryStream(Encoding.Default.GetBytes(rtf));
            richtextbox.SelectAll();
            richtextbox.Selection.Load(stream, DataFormats.Rtf);
        }

    }
}
