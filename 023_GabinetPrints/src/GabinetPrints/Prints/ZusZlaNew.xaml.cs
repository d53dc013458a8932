/*
 * Fills a print form whose fields are rows of single-character boxes. setZusZla formats each field
 * of a PrintZusZla and passes it to SetText, which writes one character into each label found by
 * name inside a given StackPanel. The labels are named with a field prefix and a 1-based index, so
 * "patientPesel1" to "patientPesel11" hold the eleven characters. A few single-box fields are set
 * directly, and getString cuts their text to its first character. The background bck is shown or
 * hidden apart from the data.
 */
#region

using System;
using System.Windows;
using System.Windows.Controls;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;

#endregion

namespace GabinetPrints.Prints {
  public partial class ZusZlaNew : UserControl, IZusZlaCanvas {
    private bool _isBackgroundLoaded;

    public ZusZlaNew() {
      InitializeComponent();
    }

    #region IZusZlaCanvas Members

    /// <summary>
    /// Each call writes every box, and SetText blanks boxes past the end of the text, so nothing
    /// from an earlier print stays on the form.
    /// </summary>
    public void SetZusZla(PrintZusZla zuszla) {
      setZusZla(zuszla);
    }

    private void setZusZla(PrintZusZla print) {
      SetText(print.PatientPesel, "patientPesel", spPesel, 11); //pesel
      SetText(print.PatientFirstName, "patientName", spPatientName, 22); //pacjentimie
      SetText(print.PatientSurname, "patientSurname", spPSurname, 31); //pacjentnazwisko
      // The enum is shown by its numeric value, so a member with value 2 shows "2".
      insuranceIn.Content = ((int) print.PatientInsuranceIn).ToString(); //zaznaczczy ubezp w pcsl
      documentType.Content = ((int) print.DocumentTyp).ToString(); //rodzaj dokumentu
      SetText(print.DocumentSerie, "documentNumber", spDNumber, 31); //numer dokumentu

      //dataur
      if (print.PatientBirthDate != null) {
        // Day and month are padded to two digits and the year to four, so 5 March 1980 gives "05",
        // "03" and "1980", one digit per box.
        SetText(print.PatientBirthDate.Value.Day.ToString("00"), "patientBirthDay", spPBD, 2); //dzienur
        SetText(print.PatientBirthDate.Value.Month.ToString("00"), "patientBirthMonth", spPBM, 2); //mscur
        SetText(print.PatientBirthDate.Value.Year.ToString("0000"), "patientBirthYear", spPBY, 4); //rokur
      }
      else {
        // With no birth date, spaces fill the boxes so they print empty.
        SetText("  ", "patientBirthDay", spPBD, 2); //dzienur
        SetText("  ", "patientBirthMonth", spPBM, 2); //mscur
        SetText("    ", "patientBirthYear", spPBY, 4); //rokur
      }
      // A missing postal code leaves the boxes blank. Dashes are dropped so that "12-345" fills the
      // five boxes as "12345".
      SetText((print.PatientTranscode ?? string.Empty).Replace("-", ""), "patientTranscode", spPT, 5); //kodpocza//za "-"
      SetText(print.PatientCity, "patientCity", spPC, 25); //miejscows
      SetText(print.PatientStreet, "patientStreet", spPS, 19); //ul
      SetText(print.PatientHouseNumber, "patientHouseNumber", spPH, 5); //nrdomu
      SetText(print.PatientFlatNumber, "patientFlatNumber", spPF, 5); //nrmieszky

      //dataod
      SetText(print.From.Day.ToString("00"), "fromDateDay", spFD, 2); //dzienzao
      SetText(print.From.Month.ToString("00"), "fromDateMonth", spFM, 2); //msczao
      SetText(print.From.Year.ToString("0000"), "fromDateYear", spFY, 4); //rokzao

      //datado
      SetText(print.To.Day.ToString("00"), "toDateDay", spTD, 2); //dzienkzd
      SetText(print.To.Month.ToString("00"), "toDateMonth", spTM, 2); //mscdok
      SetText(print.To.Year.ToString("0000"), "toDateYear", spTY, 4); //rokkzd

      // The count is padded to three digits, so 7 becomes "007".
      SetText(print.HospitalDays.ToString("000"), "hospitalDays", spHD, 3); //iloscdniszpital

      // NaN leaves the box empty. Any other indication shows its numeric value.
      doctorIndication.Content = (print.DoctorIndication == PrintZusZla.DoctorIndications.NaN)
        ? string.Empty
        : ((int) print.DoctorIndication).ToString(); //wskazaniewydania

      // Up to four codes are shown, one per box, each cut to its first character. Missing entries
      // leave their box empty, and codes after the fourth are not shown.
      code1.Content = print.Codes.Count > 0 ? getString(print.Codes[0], 1) : string.Empty; //kodzaswd
      code2.Content = print.Codes.Count > 1 ? getString(print.Codes[1], 1) : string.Empty;
      code3.Content = print.Codes.Count > 2 ? getString(print.Codes[2], 1) : string.Empty;
      code4.Content = print.Codes.Count > 3 ? getString(print.Codes[3], 1) : string.Empty;

      SetText(print.DiseaseId, "icd", spI, 3); //icd 10

      // A value of 12 would show only "1", since getString keeps one character.
      affinityLevel.Content = (print.AffinitiLevel == PrintZusZla.AffinityLevels.NaN)
        ? string.Empty
        : getString(((int) print.AffinitiLevel).ToString(), 1); //stannabyt

      // Same layout as the patient birth date, with blanks when the date is missing.
      if (print.ChargeBirth != null) {
        SetText(print.ChargeBirth.Value.Day.ToString("00"), "chargeBirthDay", spCD, 2); //dzienosobnum
        SetText(print.ChargeBirth.Value.Month.ToString("00"), "chargeBirthMonth", spCM, 2); //mscosobnum
        SetText(print.ChargeBirth.Value.Year.ToString("0000"), "chargeBirthYear", spCY, 4); //rokosobnum
      }
      else {
        SetText("  ", "chargeBirthDay", spCD, 2); //dzienosobnum
        SetText("  ", "chargeBirthMonth", spCM, 2); //mscosobnum
        SetText("    ", "chargeBirthYear", spCY, 4); //rokosobnum
      }
      SetText(print.CompanyNip, "payerNip", spPaN, 10); //nippayera
      SetText(print.DoctorId, "doctorId", spDI, 10); //idlekarza

      SetText(print.DocumentDate.Day.ToString("00"), "documentDateDay", spDD, 2); //dzienwypelnienia
      SetText(print.DocumentDate.Month.ToString("00"), "documentDateMonth", spDM, 2); //mscwypelnienia
      SetText(print.DocumentDate.Year.ToString("0000"), "documentDateYear", spDY, 4); //rokwypelnienia
    }

    /// <summary>
    /// Null counts as empty text, and text longer than maxLength is cut. The method throws if any
    /// name from 1 to maxLength is missing or is not a Label, so each prefix needs exactly that run
    /// of labels. For example, "12345" with 5 puts '1' to '5' into patientTranscode1 to
    /// patientTranscode5.
    /// </summary>
    private static void SetText(string text, string controlName, StackPanel container, int maxLength) {
      if (text == null)
        text = string.Empty;
      for (var i = 0; i < maxLength; i++) {
        object obj = container.FindName(string.Format("{0}{1}", controlName, i + 1));
        if (obj != null) {
          var lbl = obj as Label;
          if (lbl != null) {
            // Boxes past the end of the text are cleared so that shorter text does not leave old
            // characters behind.
            if (i >= text.Length)
              lbl.Content = string.Empty;
            else
              lbl.Content = text[i];
          }
          else {
            throw new Exception();
          }
        }
        else {
          throw new Exception();
        }
      }
    }

    /// <summary>
    /// Null or empty input gives empty, and otherwise the first maxLength characters are kept, so
    /// "A12" with 1 gives "A".
    /// </summary>
    private static string getString(string str, int maxLength) {
      if (string.IsNullOrEmpty(str)) return string.Empty;
      return str.Length <= maxLength ? str : str.Substring(0, maxLength);
    }

    public bool IsBackgroundVisible() {
      return bck.Visibility == Visibility.Visible;
    }

    public void SetBackgroundVisible(bool isVisible) {
      // Hidden, unlike Collapsed, keeps the space that bck takes in layout.
      bck.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
    }

    #endregion
  }
}
