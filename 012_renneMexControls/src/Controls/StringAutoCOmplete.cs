using System.Collections.Generic;

namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Combo box of strings that completes what the user types from its items.
    /// </summary>
    public class StringAutoCOmplete : DefaultComboBox, IControlDescription
    {
        private bool _isInitialized;
        private List<string> _data;

        public StringAutoCOmplete()
        {
            AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        }

        /// <summary>
        /// The strings offered to the user (e.g. addresses typed before); null leaves the list empty.
        /// </summary>
        public List<string> Data
        {
            get { return _data; }
            set
            {
                _data = value;
                Items.Clear();
                if (value != null)
                    Items.AddRange(value.ToArray());
            }
        }

        /// <summary>
        /// The text typed in the box, which the items complete.
        /// </summary>
        public string Searchedtext
        {
            get { return Text; }
            set { Text = value; }
        }

        public new void InitializeControl()
        {
            if (_isInitialized)
                return;

            ControlsManager.InitializeControl(this);
            _isInitialized = true;
        }
    }
}
