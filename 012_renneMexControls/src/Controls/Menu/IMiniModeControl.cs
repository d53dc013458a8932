namespace renneMex.Controls.Controls.Menu
{
    /// <summary>
    /// A menu element that switches between the full menu layout and the compact (mini) one.
    /// </summary>
    public interface IMiniModeControl
    {
        void SwitchState(bool miniMode);
    }
}
