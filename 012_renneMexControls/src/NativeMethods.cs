using System;
using System.Windows.Forms;

namespace renneMex.Controls
{
    public static class NativeMethods
    {
        /// <summary>
        /// Destroys the control's window, and with it the windows of all the controls inside it.
        /// </summary>
        public static void CloseMyHandle(IntPtr handle)
        {
            var window = NativeWindow.FromHandle(handle);
            if (window != null)
                window.DestroyHandle();
        }
    }
}
