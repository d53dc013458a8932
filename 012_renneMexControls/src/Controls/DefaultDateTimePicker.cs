/*
 * Date picker with the shared active-border colour and rounding, a short date format and the
 * current time as its value and calendar today date. Entering the control refreshes the today
 * date, IsRequired is stored as the border width, and InitializeControl hands the control to
 * ControlsManager once.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultDateTimePicker : KryptonDateTimePicker, IControlDescription
    {
        private string _controlCode;
        private bool _isInitialized = false;

        public DefaultDateTimePicker()
        {
            this.StateActive.Border.Color1 = DefaultSettings.ActiveControlBorder;
            this.AlwaysActive = false;
            this.Format = DateTimePickerFormat.Short;
            this.StateCommon.Border.Rounding = DefaultSettings.CommonRounding;
            this.Value = DateTime.Now;
            this.CalendarTodayDate = DateTime.Now;
            this.CalendarTodayText = "Dzisiaj:";

            this.Enter += this.DefaultDateTimePicker_Enter;
        }

        /// <summary>
        /// The today date is otherwise set only in the constructor; entering the control resets it
        /// whenever it differs from today's date, for example after midnight.
        /// </summary>
        private void DefaultDateTimePicker_Enter(object sender, EventArgs e)
        {
            if (this.CalendarTodayDate != DateTime.Now.Date)
            {
                this.CalendarTodayDate = DateTime.Now;
            }
        }

        public bool IsRequired
        {
            get
            {
                return this.StateCommon.Border.Width == DefaultSettings.RequiredBorderWidth;
            }

            set
            {
                // Turning the flag off resets the width to 1, so the getter reads true only while
                // the required width is set.
                this.StateCommon.Border.Width = value ? DefaultSettings.RequiredBorderWidth : 1;
            }
        }

        public string ControlCode
        {
            get { return _controlCode; }
            set { _controlCode = value; }
        }

        public void InitializeControl()
        {
            // The flag makes repeated calls a no-op.
            if (_isInitialized)
            {
                return;
            }
            
            ControlsManager.InitializeControl(this);
            _isInitialized = true;
        }
    }
}
