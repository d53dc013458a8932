/*
 * Shows one entry of a visit schema as a bordered row and lets the user reorder or delete it.
 * ShowVisitSchemaControl stores the entry with its position and the list count, shows the entry's
 * name and icon, and fills the bottom panel with a settings editor chosen for that entry. The
 * three buttons don't change the list themselves. They pass the entry's Order or ControlCode to
 * the DeleteItem and SwapTwoItems delegates set by the owner, and report any exception through
 * ControlsManager.CatchException.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.UI.Controls.Settings.VisitSchemaControls;
using GabinetModule.UI.Controls.VisitControls.Components;
using renneMex.Icons;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class VisitSchemaControlEdit : UIControlBase
    {
        public VisitSchemaControlEdit()
        {
            InitializeComponent();

            ((ComponentFactory.Krypton.Toolkit.KryptonButton)this.moveUpButton).Values.Image = MPIcons.move_up;
            ((ComponentFactory.Krypton.Toolkit.KryptonButton)this.moveDownButton).Values.Image = MPIcons.move_down;
            ((ComponentFactory.Krypton.Toolkit.KryptonButton)this.deleteButton).Values.Image = MPIcons.Recycle_Bin;
        }

       

        public void ShowVisitSchemaControl(VisitSchema.VisitSchemaTabControl data, int position,int count)
        {
            _position = position;
            _count = count;
            // Up is enabled below the last index and down above zero. For count 3, position 0 gets
            // only up and position 2 gets only down; for count 1 both stay disabled.
            this.moveUpButton.Enabled = _position < _count - 1;
            this.moveDownButton.Enabled = _position > 0;

            // The entry must be stored before setControlSettings runs, because that method reads
            // _controlData.
            _controlData = data;
            this.titleLabel.Text = data.ControlName;
            // The icon is looked up by the entry's ControlCode.
            this.iconPictureBox.Image = VisitComponentsManager.GetComponentsImage(data.ControlCode);

            setControlSettings();
        }

        /// <summary>
        /// The setter only replaces the stored entry; the label, icon and settings panel change
        /// only through ShowVisitSchemaControl.
        /// </summary>
        public VisitSchema.VisitSchemaTabControl ControlData
        {
            get
            {
                return _controlData;
            }
            set
            {
                _controlData = value;
            }
        }

        private void setControlSettings()
        {
            // Clearing first keeps repeated calls from stacking editors in the panel.
            defaultPanel1.Controls.Clear();
            var control = VisitSchemaControlSettingsManager.GetControl(_controlData);
            // A null result means the entry has no editor, and the panel stays empty.
            if (control != null)
            {
                ((IVisitSchemaControlSetting)control).SetSettings(_controlData);
                control.Dock = DockStyle.Fill;
                this.defaultPanel1.Controls.Add(control);
            }
        }


        /// <summary>
        /// Public delegate fields stay null until the owner assigns them, so every click handler
        /// checks for null before calling.
        /// </summary>
        public delegate void deleteItem(string code);
        public deleteItem DeleteItem;

        public delegate void swapTwoItems(int position1, bool Up);
        public swapTwoItems SwapTwoItems;

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (SwapTwoItems != null)
                {
                    // The entry's Order is passed, not the stored _position, with true for the up
                    // direction.
                    SwapTwoItems(_controlData.Order, true);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas zmiany kolejności elementów");
            }
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (SwapTwoItems != null)
                {
                    SwapTwoItems(_controlData.Order, false);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas zmiany kolejności elementów");
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (DeleteItem != null)
                {
                    // The owner identifies the entry to delete by its ControlCode.
                    DeleteItem(_controlData.ControlCode);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas usuwania elementu z szablonu");
            }
        }

        private int _position;
        private int _count;
        private VisitSchema.VisitSchemaTabControl _controlData;
    }
}
