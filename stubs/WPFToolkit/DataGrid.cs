// Stand-in for the WPF Toolkit grid (assembly WPFToolkit, xmlns http://schemas.microsoft.com/wpf/2008/toolkit):
// the grid and the two column kinds that the project's XAML names, on WPF's own DataGrid.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/wpf/2008/toolkit", "Microsoft.Windows.Controls")]

namespace Microsoft.Windows.Controls
{
    public class DataGrid : System.Windows.Controls.DataGrid { }

    public class DataGridTextColumn : System.Windows.Controls.DataGridTextColumn { }

    public class DataGridTemplateColumn : System.Windows.Controls.DataGridTemplateColumn { }
}
