/*
 * Edits a payer-confirmed insurance document: the constructor loads its NIP number and three
 * dates, Validate reports problems, and store writes the fields back. Changing the confirmation
 * date recomputes the validity range.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients.Documents;
using Validators_MP;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
  public partial class LegUbezpControl :
  UserControl, IValidatorControl, IDataStoreControl
  {
    public LegUbezpControl(PatientCertifyingDocument Document)
    {
      InitializeComponent();


      // Fields load only when Number is set; the casts expect all three dates to be present then.
      if (Document.Number != null)
      {
        NipNumberTextBox.Text = Document.Number;

        fromDateDateTimePicker.Value = (System.DateTime)Document.IssueDate;


        // Assigned after the confirmation date, so the stored range replaces the one
        // calculateDates derived.
        this.startDateTimePicker.Value = (System.DateTime)Document.FromDate;
        this.endDateTimePicker.Value = (System.DateTime)Document.ToDate;
}
    }

    #region IValidator Members

    public bool Validate(List<string> list)
    {
      if (!Validators.IsCorrectNipNumber(NipNumberTextBox.Text.Trim(), false))
        list.Add("Brak lub błędny numer NIP");
       
        
        
        DateTime dat = fromDateDateTimePicker.Value;
       // 1753 is the designer's initial value, so it means no date was picked.
       if (dat.Year.ToString() == "1753")
      list.Add("Nie określono daty potwierdzenia uprawnienia przez płatnika.");

      // Returns true even when messages were added; callers must check the list.
      return true;
    }

    #endregion

    #region IDataStoreControl Members

    public void store(object obj)
    {

      PatientCertifyingDocument ledn = (obj as PatientCertifyingDocument);
      ledn.Number = NipNumberTextBox.Text;
      ledn.FromDate = this.startDateTimePicker.Value;
      ledn.ToDate = this.endDateTimePicker.Value;
      ledn.IssueDate = fromDateDateTimePicker.Value;

    }

    #endregion
    public void calculateDates()
    {
      startDateTimePicker.Value = fromDateDateTimePicker.Value;
      // The end is 30 days after the start, e.g. day 1 gives day 31.
      endDateTimePicker.Value = startDateTimePicker.Value.AddDays(30);
    }
    private void fromDateDateTimePicker_ValueChanged(object sender, EventArgs e)
    {
calculateDates();
    }
  }
}
