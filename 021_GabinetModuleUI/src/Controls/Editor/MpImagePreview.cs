using System.IO;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GabinetModule.UI.Controls.Editor
{
    /// <summary>WPF preview of a scanned or attached image, scaled to fit.</summary>
    public class MpImagePreview : UserControl
    {
        private readonly Image _image = new Image { Stretch = Stretch.Uniform };

        public MpImagePreview()
        {
            Content = new ScrollViewer { Content = _image, HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
        }

        /// <summary>Shows the image in <paramref name="content"/> (any format WPF decodes); nothing for no content.</summary>
        public void SetImage(byte[] content)
        {
            if (content == null || content.Length == 0)
            {
                _image.Source = null;
                return;
            }
            var bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.StreamSource = new MemoryStream(content);
            bitmap.EndInit();
            bitmap.Freeze();
            _image.Source = bitmap;
        }
    }
}
