namespace renneMex.Controls.Controls
{
    /// <summary>
    /// Combo box of strings that completes what the user types from its items.
    /// </summary>
    public class StringAutoCOmplete : DefaultComboBox, IControlDescription
    {
        private bool _isInitialized;

        public StringAutoCOmplete()
        {
            AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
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
