/*
 * Encodes a string into a barcode bitmap with ZXing, in the format the caller passes, at a
 * requested size of 115 by 65. The bitmap is exposed rescaled by Scale, either as a GDI+ Bitmap or
 * as a frozen WPF BitmapImage. Encoding errors are logged rather than thrown, which leaves the
 * bitmap null. Disposing releases the underlying bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media.Imaging;
using SelteTix;
using ZXing;
using ZXing.Common;

namespace GabinetPrints {
    public class Pdf417Generator : IDisposable {
        private Bitmap _bitmap;
        float _scale = 1f;

        public Pdf417Generator(string content, BarcodeFormat format) {
            try {
                var barcodeWriter = new BarcodeWriter {
                    Format = format,
                    Options = new EncodingOptions {
                        Width = 115,
                        Height = 65
                    }
                };

                _bitmap = barcodeWriter.Write(content);
            } catch (Exception e) {
                SelteTix.SelteTix.LogError(e, "Generacja kodu kreskowego");
            }
        }

        public Bitmap BitmapToRepresent {
            // Each read builds a new resized copy that the caller owns. For example, a 115 by 65
            // bitmap at Scale 2 becomes 230 by 130.
            get { return new Bitmap(_bitmap, new Size(Convert.ToInt32(_bitmap.Width * Scale), Convert.ToInt32(_bitmap.Height * Scale))); }
        }

        public BitmapImage BitmapImageToRepresent {
            get {
                using (var bitmap = BitmapToRepresent) {
                    return Bitmap2BitmapImage(bitmap);
                }
            }
        }

        private BitmapImage Bitmap2BitmapImage(Bitmap bitmap) {
            using (var memory = new MemoryStream()) {
                bitmap.Save(memory, ImageFormat.Png);
                memory.Position = 0;

                var bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = memory;
                // OnLoad decodes the whole stream during EndInit, so the image stays valid after
                // the using block disposes the stream.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();

                if (bitmapImage.CanFreeze)
                    bitmapImage.Freeze();

                return bitmapImage;
            }
        }

        public float Scale { get { return _scale; } set { _scale = value; } }

        public void Dispose() {
            if (_bitmap != null)
                _bitmap.Dispose();
        }
    }
}
