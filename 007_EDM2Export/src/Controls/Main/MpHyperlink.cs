/*
 * Custom WPF control that opens its NavigateUri when clicked, by passing the string to
 * Process.Start so the shell decides how to open it. The static constructor sets the default style
 * key to this type, so its look comes from a theme style keyed on MpHyperlink. Blank URIs are
 * ignored, and any failure to start the process is swallowed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EDM2Export.Controls.Main
{
    public class MpHyperlink : Control 
    {
        public static readonly DependencyProperty NavigateUriProperty =
            DependencyProperty.Register(
            "NavigateUri",
            typeof(string),
            typeof(MpHyperlink),
            new PropertyMetadata(String.Empty));

        public string NavigateUri
        {
            get { return (string)GetValue(NavigateUriProperty); }
            set { SetValue(NavigateUriProperty, value); }
        }

        static MpHyperlink()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                typeof(MpHyperlink),
                new FrameworkPropertyMetadata(typeof(MpHyperlink)));
        }

        /// <summary>
        /// Reacts to a press of any mouse button, after the base handler has run.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);

            if (string.IsNullOrWhiteSpace(NavigateUri))
                return;

            StartProcess(NavigateUri.ToString());
        }

        private void StartProcess(string absoluteUri)
        {
            try
            {
                System.Diagnostics.Process.Start(absoluteUri);
            }
            catch
            {
            }
        }
    }
}
