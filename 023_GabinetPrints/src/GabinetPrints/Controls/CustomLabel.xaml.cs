/*
 * Renders a string as a row of single-character WPF labels placed at a fixed horizontal pitch,
 * which gives uniform letter spacing. Setting either Text or TextSpacing rebuilds the row, but
 * nothing is drawn until both are set. Every letter's height comes from the control's Height as
 * read after construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace GabinetPrints.Controls {
    public partial class CustomLabel : UserControl {
        private string _text;
        private double? _textSpacing;
        private double _height;

        public double? TextSpacing { get { return _textSpacing; } set { _textSpacing = value; LoadLetters(); } }
        public string Text { get { return _text; } set { _text = value; LoadLetters(); } }

        public CustomLabel() {
            InitializeComponent();
            LoadLetters();
            // Captured once here, so later changes to Height never reach the letters, which always
            // use this value.
            _height = Height;
        }

        private void LoadLetters() {
            if (Text == null || !TextSpacing.HasValue)
                return;

            content.Children.Clear();

            double i = 0;
            foreach (var c in _text) {
                // Each letter's left margin is its index times the spacing. For example, a spacing
                // of 12 puts the third letter at 24.
                var marginPos = i * (_textSpacing.Value);
                i++;

                var label = new Label {
                    Content = c,
                    Padding = new Thickness(0, 0, 0, 0),
                    VerticalContentAlignment = VerticalAlignment.Center,
                    HorizontalContentAlignment = HorizontalAlignment.Center,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    Width = _textSpacing.Value,
                    Height = _height,
                    Margin = new Thickness(marginPos, 0, 0, 0)
                };

                content.Children.Add(label);
            }

            content.Height = _height;
            // An empty string leaves i at 0, so a fallback width of 100 is used instead of zero.
            if (i > 0)
                content.Width = (i * _textSpacing.Value);
            else
                content.Width = 100;
        }
    }
}
