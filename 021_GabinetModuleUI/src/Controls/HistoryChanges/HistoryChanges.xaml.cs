/*
 * Hosts a list of per-field change rows in its content panel. getControl builds one row for a
 * FieldChange, as a plain-text SingleChangeTB or a rich-text SingleChangeRTB, fills it, adds it to
 * content and returns it. Load appends rows that were built elsewhere.
 */
using System.Collections.Generic;
using GabinetDAO.UIObjects.History;
using System.Windows.Controls;

namespace GabinetModule.UI.Controls.HistoryChanges {
    /// <summary>
    /// Interaction logic for HistoryChanges.xaml
    /// </summary>
    public partial class HistoryChanges : UserControl {
        public HistoryChanges() {
            InitializeComponent();
        }
        /// <summary>
        /// The returned control is already a child of content, so adding it to another panel makes
        /// WPF throw, because an element can have only one logical parent.
        /// </summary>
        public System.Windows.Controls.UserControl getControl<T>(FieldChange<T> fc, bool isRichTextBox, bool showBase) {
            if (!isRichTextBox) {
                var l = new GabinetModule.UI.Controls.HistoryChanges.SingleChangeTB();
                l.LoadData<T>(fc, showBase);
                l.Margin = new System.Windows.Thickness(0.0, 0.0, 0.0, 0.0);
                content.Children.Add(l);
                return l;
            } else {
                var l = new GabinetModule.UI.Controls.HistoryChanges.SingleChangeRTB();
                l.LoadData<T>(fc, showBase);
                l.Margin = new System.Windows.Thickness(0.0, 0.0, 0.0, 0.0);
                content.Children.Add(l);
                return l;
            }
            
        }

        /// <summary>
        /// Each control gets the same zero margin as rows from getControl and is appended in list
        /// order.
        /// </summary>
        internal void Load(List<UserControl> t) {
            foreach (var _l in t) {
                _l.Margin = new System.Windows.Thickness(0.0, 0.0, 0.0, 0.0);
                this.content.Children.Add(_l);
            }
        }
    }
}
