using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.Common;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Declaration print laid out as text (no scanned form page): the institute, the patient, the
    /// chosen staff member and the declaration's dates, with places for the signatures.
    /// </summary>
    public abstract class DeclarationTextPrint : UserControl
    {
        private readonly FlowDocument _document = new FlowDocument { PagePadding = new Thickness(60), FontSize = 13 };

        public FlowDocument Document
        {
            get { return _document; }
        }

        protected abstract string GetTitle(GabinetDAO.UIObjects.Declaration decl);

        public void SetDeclaration(int declarationID)
        {
            var decl = DeclarationsManager.GetDeclarationToEdit(declarationID);
            PatientToEdit data = DeclarationsManager.GetPatientDataToDeclaration(declarationID);
            if (data == null)
                throw new InvalidProgramException("Patient's data can't be null in " + GetType().Name + ".SetDeclaration()");

            _document.Blocks.Clear();
            _document.Blocks.Add(new Paragraph(new Run(GabinetCurrent.InstituteNameToPrints + Environment.NewLine + GabinetCurrent.InstituteAddressToPrints)));
            _document.Blocks.Add(new Paragraph(new Bold(new Run(GetTitle(decl)))) { TextAlignment = TextAlignment.Center, FontSize = 16 });

            addLine("Nazwisko", data.Surname);
            addLine("Imię", data.Name);
            addLine("PESEL", data.Pesel);
            addLine("Data urodzenia", data.BirthDate.HasValue ? data.BirthDate.Value.ToString("dd-MM-yyyy") : string.Empty);
            addLine("Płeć", data.Sex == null ? string.Empty : data.Sex.Letter);
            addLine("Adres", string.Format("{0} {1}{2}, {3}-{4} {5}", data.Street, data.HouseNumber,
                string.IsNullOrEmpty(data.FlatNumber) ? "" : "/" + data.FlatNumber, data.PostalCodePart1, data.PostalCodePart2, data.City));
            addLine("Telefon", data.Phone);
            addLine("Numer ubezpieczenia", data.AssuranceNumber);

            addLine("Rodzaj deklaracji", decl.DeclarationTypeObject == null ? decl.DeclarationTypeText : decl.DeclarationTypeObject.CodeWithName);
            addLine("Wybrany personel", decl.StaffText);
            addLine("Data złożenia", decl.DeclBegin.ToString("dd-MM-yyyy"));
            addLine("Wybór po raz", decl.DeclNumber.ToString());
            if (!string.IsNullOrEmpty(decl.ReasonText))
                addLine("Przyczyna zmiany", decl.ReasonText);

            _document.Blocks.Add(new Paragraph(new Run("......................................................" + Environment.NewLine +
                "data i czytelny podpis świadczeniobiorcy lub opiekuna")) { Margin = new Thickness(0, 60, 0, 0), TextAlignment = TextAlignment.Right });
        }

        private void addLine(string label, string value)
        {
            var p = new Paragraph { Margin = new Thickness(0, 2, 0, 2) };
            p.Inlines.Add(new Run(label + ": "));
            p.Inlines.Add(new Bold(new Run(value ?? string.Empty)));
            _document.Blocks.Add(p);
        }
    }

    /// <summary>
    /// Print of the declaration types C and H.
    /// </summary>
    public class DeclarationKAOS : DeclarationTextPrint
    {
        protected override string GetTitle(GabinetDAO.UIObjects.Declaration decl)
        {
            return "Deklaracja" + (decl.DeclarationTypeObject == null ? string.Empty : " - " + decl.DeclarationTypeObject.Name);
        }
    }

    /// <summary>
    /// Print of the POZ declarations that begin from 15.06.2014 until the 2018 forms.
    /// </summary>
    public class Declaration2014 : DeclarationTextPrint
    {
        protected override string GetTitle(GabinetDAO.UIObjects.Declaration decl)
        {
            return "Deklaracja wyboru świadczeniodawcy udzielającego świadczeń z zakresu podstawowej opieki zdrowotnej";
        }
    }
}
