/*
 * Shows one field change as plain TextBlock text. The current value is written to original, or a
 * light-grey placeholder is shown when it is null, and the field name goes into the label. Bool
 * fields instead take one of two labels stored in the field name. changeBase1 is then either
 * filled with the change's base data or hidden.
 */
using System;
using GabinetDAO.UIObjects.History;
using System.Windows.Media;

namespace GabinetModule.UI.Controls.HistoryChanges {
    /// <summary>
    /// Interaction logic for SingleChangeTB.xaml
    /// </summary>
    public partial class SingleChangeTB : System.Windows.Controls.UserControl {
        public SingleChangeTB() {
            InitializeComponent();
        }
        public void LoadData<T>(FieldChange<T> fc, bool showBase) {
            if (!fc.Track.IsBool) {
                if (fc.Current == null) {
                    // The grey foreground is set only here, so the control relies on being freshly
                    // created for each change.
                    this.original.Text = "[ Puste pole ]";
                    this.original.Foreground = new SolidColorBrush(System.Windows.Media.Colors.LightGray);
                } else {
                    this.original.Text = fc.Current.ToString();
                }
                this.valueLabel.Text = fc.FieldName + " :";
            } else {
                this.valueLabel.Text = "";
                // The label text is split into "true text:false text". A false value needs the ':'
                // or boolLabels[1] throws, and Current must unbox to bool.
                var boolLabels = fc.FieldName.Split(':');
                if ((bool)(object)fc.Current) {
                    this.original.Text = boolLabels[0];
                } else {
                    this.original.Text = boolLabels[1];
                }
            }
            if (showBase) {
                this.changeBase1.LoadDataBase<T>(fc);
            } else {
                // Hidden still reserves the control's layout space.
                this.changeBase1.Visibility = System.Windows.Visibility.Hidden;
            }
        }
    }
}
