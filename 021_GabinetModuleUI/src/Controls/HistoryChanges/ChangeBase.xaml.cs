using System;
using System.Windows;
using System.Windows.Controls;
using GabinetDAO.UIObjects.History;

namespace GabinetModule.UI.Controls.HistoryChanges
{
    /// <summary>
    /// Kontrolka z pełnymi szczegółami na temat zmiany
    /// </summary>
    public partial class ChangeBase : UserControl
    {
        public ChangeBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wczytanie danych dotyczących opisu zmiany
        /// </summary>
        /// <typeparam name="T">Typ pola w którym zachodzą zmiany. Int16, Int32, Int64, Byte, DateTime, String</typeparam>
        /// <param name="fc">Obiekt z danymi na temat zmiany</param>
        public void LoadDataBase<T>(FieldChange<T> fc) 
        {
            // Only the three text blocks are set; calling again overwrites earlier values.
            this.changedBy2.Text = fc.Staff;
            // The format string uses "/" and ":", which are culture-dependent separators in .NET,
            // so the output can differ by locale; 24-hour clock, minutes only.
            this.changeDate.Text = fc.Change.Date.ToString("dd/MM/yyyy HH:mm");
            this.reasonContent.Text = fc.Change.Reason;
        }
    }
}
