/*
 * Fills the first page of a recommendation card with an optional picture from a file, a doctor
 * name and three RTF boxes. SetData logs and swallows any exception, which leaves the later fields
 * unset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using GabinetDAO.UIObjects.Staff;
using System.Text;
using System.Windows.Media.Imaging;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for ReccomUniversalCardPage1.xaml
    /// </summary>
    public partial class ReccomUniversalCardPage1 : UserControl
    {
        public ReccomUniversalCardPage1()
        {
            InitializeComponent();
        }

        public void SetData(string path, string DoctorName, string Working1, string Working2, string Working3)
        {
            try
            {
                // An empty path or a missing file leaves the current picture in place.
                if (!string.IsNullOrEmpty(path) && File.Exists(path))
                {
                    System.Drawing.Bitmap bitmap1 = new System.Drawing.Bitmap(path);
                    // The JPEG bytes are copied out so that the image keeps a stream that outlives
                    // this using block.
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

                textbox1.Text = DoctorName;
                SetRtf(Working1, richtextbox2);
                SetRtf(Working2, richtextbox3);
                SetRtf(Working3, richtextbox4);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Błąd w ReccomUniversalCardPage1.SetData");
            }
        }

        /// <summary>
        /// Replaces the whole box content. There is no empty check here, and a null string throws
        /// inside GetBytes, which ends SetData at its catch.
        /// </summary>
        private void SetRtf(string rtf, RichTextBox richtextbox)
        {
            var stream = new MemoryStream(Encoding.Default.GetBytes(rtf));
            richtextbox.SelectAll();
            richtextbox.Selection.Load(stream, DataFormats.Rtf);
        }

    }
}
