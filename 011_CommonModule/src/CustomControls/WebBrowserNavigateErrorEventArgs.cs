/*
 * Carries the details of a failed browser navigation: the URL, the frame name, a numeric status
 * code and a cancel flag. All four values are set through the constructor and stay writable. A
 * handler can therefore change Cancel, or any other value, on the instance it receives.
 */
using System;

namespace CommonModule.CustomControls
{
    public class WebBrowserNavigateErrorEventArgs : EventArgs
    {
        private string urlValue;
        private string frameValue;
        private int statusCodeValue;
        private bool cancelValue;

        public WebBrowserNavigateErrorEventArgs(
            string url, string frame, int statusCode, bool cancel)
        {
            urlValue = url;
            frameValue = frame;
            statusCodeValue = statusCode;
            cancelValue = cancel;
        }

        public string Url
        {
            get { return urlValue; }
            set { urlValue = value; }
        }

        public string Frame
        {
            get { return frameValue; }
            set { frameValue = value; }
        }

        public int StatusCode
        {
            get { return statusCodeValue; }
            set { statusCodeValue = value; }
        }

        public bool Cancel
        {
            get { return cancelValue; }
            set { cancelValue = value; }
        }
    }
}
