/*
 * Fills a combo box with visit kinds from VisitKindsManager.GetAllVisitKinds at construction, and
 * exposes the choice as a typed VisitKind. A load error is logged and shown in a dialog instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.VisitsDataManager;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class VisitKinds : renneMex.Controls.Controls.DefaultComboBox
    {
				public VisitKinds()
				{
					try
					{
						DisplayMember = "Name";
						List<VisitKind> list = VisitKindsManager.GetAllVisitKinds();
						if (list != null)
						{
							SuspendLayout();
							Items.Clear();
							Items.AddRange(list.ToArray());
							ResumeLayout(true);
						}
                        // Clearing through the property setter leaves the control with no
                        // selection.
                        SelectedVisitKind = null;
                    }
					catch (Exception ex)
					{
						SelteTix.SelteTix.LogError(ex, "Error in VisitKinds.GetAllVisitKinds()");
						renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania listy typów wizyt");
					}
				}

		public VisitKind SelectedVisitKind
        {
            get
            {
                // Returns null when nothing is selected; otherwise the item is cast back to
                // VisitKind.
                if (SelectedItem == null)
                    return null;

                return (VisitKind)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }

                // Selection requires Items.Contains to find the value by equality; anything else
                // throws ArgumentException.
                if (Items.Contains(value))
                {
                    SelectedItem = value;
                }
                else
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }
            }
        }
    }
}
