using System.Drawing;

namespace renneMex.Controls
{
    /// <summary>
    /// Look shared by the program's input controls: the border of the control that has focus,
    /// the rounding of borders, and the wider border that marks a required field.
    /// </summary>
    public static class DefaultSettings
    {
        public static readonly Color ActiveControlBorder = Color.Orange;
        public const int CommonRounding = 2;
        public const int RequiredBorderWidth = 2;
    }
}
