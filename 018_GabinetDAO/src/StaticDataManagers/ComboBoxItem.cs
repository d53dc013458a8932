namespace GabinetDAO.StaticDataManagers
{
    /// <summary>
    /// A value of a static dictionary and its description, for combo boxes.
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(int value, string text)
        {
            Value = value;
            Text = text;
        }

        public int Value { get; private set; }
        public string Text { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
