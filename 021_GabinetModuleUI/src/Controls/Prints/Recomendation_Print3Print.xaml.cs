/*
 * Fills a printable recommendation page with a background picture, two header texts and four RTF
 * blocks, and switches which parts show. SetData loads the content. BackVisibility only stores a
 * flag that the Preview setter reads, so set BackVisibility before Preview for it to take effect.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using GabinetDAO.UIObjects.Staff;
using System.Text;
using Gabinet_Resources;
using System.Windows.Media.Imaging;

namespace GabinetModule.UI.Controls.Prints
{
    public partial class Recomendation_Print3Print : UserControl
    {
        public Recomendation_Print3Print()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception is logged and swallowed, so fields after the failing step keep their old
        /// values. A non-empty path wins over example: if that file is missing, no picture is set
        /// even when example is true.
        /// </summary>
        public void SetData(bool example,string path, string header1, string header2, string workplace1, string workplace2, string workplace3, string reccomendations)
        {
            // The picture is encoded into this buffer and then copied with ToArray. The using
            // block disposes the buffer, while the image keeps its own undisposed copy.
            using (MemoryStream stream = new MemoryStream())
            {
                try
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        if (File.Exists(path))
                        {
                            // Re-encodes the file as JPEG through System.Drawing before WPF
                            // decodes it.
                            System.Drawing.Bitmap bitmap1 = new System.Drawing.Bitmap(path);
                            bitmap1.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            BitmapImage image = new BitmapImage();
                            image.BeginInit();
                            image.StreamSource = new MemoryStream(stream.ToArray());
                            image.EndInit();
                            this.img2.Source = image;
                        }
                    }
                    else
                        if (example)
                        {
                            System.Drawing.Bitmap bitmap1 = new System.Drawing.Bitmap(Images.image);
                            bitmap1.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                            BitmapImage image = new BitmapImage();
                            image.BeginInit();
                            image.StreamSource = new MemoryStream(stream.ToArray());
                            image.EndInit();
                            this.img2.Source = image;
                        }

                    this.header1.Text = header1;
                    this.header2.Text = header2;
                    // Null or empty input leaves that box's previous content.
                    SetRtf(workplace1, richtextbox1);
                    SetRtf(workplace2, richtextbox2);
                    SetRtf(workplace3, richtextbox3);
                    SetRtf(reccomendations, richtextbox4);

                }
                catch (Exception e)
                {
                    SelteTix.SelteTix.LogError(e, "Błąd w Recomendation_Print3Print.SetData");
                }
            }
        }

        private bool _backVisibility;
        public bool BackVisibility
        {
            set
            {
                _backVisibility = value;
            }
        }

        /// <summary>
        /// With preview on, the picture always shows, faded to 0.2 opacity unless BackVisibility is
        /// true. With preview off, it shows only when BackVisibility is true and keeps the opacity
        /// an earlier call set.
        /// </summary>
        public bool Preview
        {
            set
            {
                if (true == value)
                {
                    this.img2.Visibility = Visibility.Visible;
                    this.img2.Opacity = _backVisibility ? 1 : 0.2;
                }
                else
                {
                    this.img2.Visibility = _backVisibility? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Changes only the three workplace boxes; the headers and the recommendations box keep
        /// their visibility.
        /// </summary>
        public bool HeaderVisibility
        {
            set
            {
                this.richtextbox1.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                this.richtextbox2.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
                this.richtextbox3.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// SelectAll followed by loading into the selection replaces the whole box with the RTF,
        /// read from Encoding.Default bytes.
        /// </summary>
        private void SetRtf(string rtf, RichTextBox richtextbox)
        {
            if (string.IsNullOrEmpty(rtf))
                return;
            var stream = new MemoryStream(Encoding.Default.GetBytes(rtf));
            richtextbox.SelectAll();
            richtextbox.Selection.Load(stream, DataFormats.Rtf);
        }

    }
}
