// Stand-in for WPF's PresentationCore.dll, which Mono doesn't ship: only for running under Mono, where
// it lets the types load whose fields are of its types (018's GabinetCurrent holds the institute's logo
// as a BitmapSource). It renders nothing. On Windows the framework's own assembly (GAC) is loaded
// instead of this one.
namespace System.Windows.Media
{
    public abstract class ImageSource
    {
    }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
    }
}
