// Stand-in for Caliburn.Micro's WindowManager (WPF Caliburn.Micro 3.x is not served): finds the
// view by convention (FooViewModel -> FooView in the view model's assembly), binds it to the view
// model, shows it in a modal WPF Window and activates/deactivates a Screen around it.
using System;
using System.Windows;

namespace Caliburn.Micro
{
    public class WindowManager
    {
        public bool? ShowDialog(object rootModel)
        {
            var modelType = rootModel.GetType();
            var viewType = modelType.Assembly.GetType(modelType.FullName.Replace("ViewModel", "View"));
            var view = viewType != null ? Activator.CreateInstance(viewType) : null;
            var window = view as Window ?? new Window
            {
                Content = view ?? rootModel,
                SizeToContent = SizeToContent.WidthAndHeight
            };
            window.DataContext = rootModel;
            var screen = rootModel as Screen;
            if (screen != null)
            {
                window.Title = screen.DisplayName;
                screen.Activate();
                window.Closed += (s, e) => { screen.Deactivate(true); };
            }
            return window.ShowDialog();
        }
    }
}
