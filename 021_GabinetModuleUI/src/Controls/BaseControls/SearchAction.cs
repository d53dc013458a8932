/*
 * Defines nine search action values, from NotVisible through patient, calendar, template,
 * print-profile and personal-data edits.
 */
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.BaseControls
{
    public enum SearchAction { NotVisible, PatientNew, PatientEdit, PatientVisitNow, PatientAddTerm, CalendarShow, EditTemplates, EditPrintProfiles, EditMyData }
}
