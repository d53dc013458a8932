using System;

namespace CommonModule.commonevents
{
    /// <summary>
    /// Tells listeners that the profile setting with the given code now has the given value.
    /// </summary>
    public class ProfileSettingChangedEventArgs : EventArgs
    {
        private string code;
        public string Code
        {
            get { return code; }
        }

        private string value;
        public string Value
        {
            get { return value; }
        }

        public ProfileSettingChangedEventArgs(string _code, string _value)
        {
            code = _code;
            value = _value;
        }
    }
}
