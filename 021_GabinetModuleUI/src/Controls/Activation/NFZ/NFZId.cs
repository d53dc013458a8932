namespace GabinetModule.UI.Controls.Activation.NFZ
{
    /// <summary>
    /// One NFZ identifier on the activation list, and whether it is ticked to be sent.
    /// </summary>
    public class NFZId
    {
        public string Id { get; set; }

        public bool IsChecked { get; set; }
    }
}
