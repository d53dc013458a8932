/*
 * Lists five mouse handling modes: None, rectangle dragging, panning, zooming and drag-zooming.
 */
using System.Windows;
using System.Windows.Controls;

namespace GabinetModule.UI.Controls.Editor
{
    public enum MouseHandlingMode { None, DraggingRectangles, Panning, Zooming, DragZooming}
}
