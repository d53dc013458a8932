using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace GabinetModule.UI.Controls.Nfz.Messages.Icd9Exams
{
    /// <summary>
    /// The view of <see cref="Icd9ExamsViewModel"/> (its DataContext): the month to generate, the actions and the
    /// list of messages sent.
    /// </summary>
    public class Icd9ExamsView : UserControl
    {
        public Icd9ExamsView()
        {
            var bar = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
            bar.Children.Add(new TextBlock { Text = "Miesiąc:", VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(2) });
            var months = new ComboBox { Width = 50, Margin = new Thickness(2) };
            months.SetBinding(ItemsControl.ItemsSourceProperty, "Months");
            months.SetBinding(Selector.SelectedItemProperty, "Month");
            bar.Children.Add(months);
            var year = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(2) };
            year.SetBinding(TextBlock.TextProperty, "Year");
            bar.Children.Add(year);
            AddButton(bar, "Generuj", "GenerateCommand");
            AddButton(bar, "Nowa wersja", "NewVersionCommand");
            AddButton(bar, "Podgląd XML", "PreviewCommand");
            AddButton(bar, "Zapisz", "SaveCommand");

            var grid = new DataGrid { AutoGenerateColumns = false, IsReadOnly = true, CanUserAddRows = false, SelectionMode = DataGridSelectionMode.Single };
            grid.SetBinding(ItemsControl.ItemsSourceProperty, "Messages");
            grid.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedMessage") { Mode = BindingMode.TwoWay });
            AddColumn(grid, "Numer", "NrGen");
            AddColumn(grid, "Rok", "Year");
            AddColumn(grid, "Miesiąc", "Month");
            AddColumn(grid, "Data generowania", "GenDate");
            AddColumn(grid, "Zestawy", "ExamSet.Count");

            var panel = new DockPanel();
            DockPanel.SetDock(bar, Dock.Top);
            panel.Children.Add(bar);
            panel.Children.Add(grid);
            Content = panel;
        }

        private static void AddButton(Panel bar, string text, string command)
        {
            var button = new Button { Content = text, Margin = new Thickness(2), Padding = new Thickness(6, 1, 6, 1) };
            button.SetBinding(Button.CommandProperty, command);
            bar.Children.Add(button);
        }

        private static void AddColumn(DataGrid grid, string header, string path)
        {
            grid.Columns.Add(new DataGridTextColumn { Header = header, Binding = new Binding(path) });
        }
    }
}
