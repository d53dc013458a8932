namespace renneMex.Controls
{
    /// <summary>
    /// A control that takes its visibility, length and required flag from its ControlCode's
    /// description (ControlsManager.InitializeControls calls it for each such control on a form).
    /// </summary>
    public interface IControlDescription
    {
        void InitializeControl();
    }
}
