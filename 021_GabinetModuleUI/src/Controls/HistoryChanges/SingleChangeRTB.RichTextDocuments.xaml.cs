/*
 * Shows one field change as a RichTextBox document, the rich-text counterpart of SingleChangeTB.
 * LoadData writes the current value, or a greyed placeholder for null, into original and labels it
 * with the field name. It then either fills changeBase1 with the change's base data or hides it.
 */
using System;
using System.Linq;
using GabinetDAO.UIObjects.History;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace GabinetModule.UI.Controls.HistoryChanges {
    /// <summary>
    /// Interaction logic for SingleChangeRTB.xaml
    /// </summary>
    public partial class SingleChangeRTB : System.Windows.Controls.UserControl {
        public SingleChangeRTB() {
            InitializeComponent();
        }
        public void LoadData<T>(FieldChange<T> fc, bool showBase) {
            if (!fc.Track.IsBool) {
                if (fc.Current == null) {
                    // The placeholder's first run is then greyed, which relies on the generated
                    // document starting with a Paragraph that has at least one inline.
                    this.original.Document = generateSimpleRTB("[ Puste pole ]");
                    ((Paragraph)this.original.Document.Blocks.FirstOrDefault()).Inlines.FirstOrDefault().Foreground = new SolidColorBrush(System.Windows.Media.Colors.LightGray);
                } else {
                    this.original.Document = generateSimpleRTB(fc.Current.ToString());
                }
                this.valueLabel.Text = fc.FieldName + " :";
            } else {
                this.valueLabel.Text = "";
                // For a bool field, FieldName holds both labels as "true text:false text" and no
                // separate label is shown. Current must unbox to bool, and a false value needs a
                // ':' in the name, or indexing boolLabels[1] throws.
                var boolLabels = fc.FieldName.Split(':');
                if ((bool)(object)fc.Current) {
                    this.original.Document = generateSimpleRTB(boolLabels[0]);
                } else {
                    this.original.Document = generateSimpleRTB(boolLabels[1]);
                }
            }
            if (showBase) {
                this.changeBase1.LoadDataBase<T>(fc);
            } else {
                // Hidden keeps the space reserved in the layout, unlike Collapsed.
                this.changeBase1.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}
