using System;

namespace GabinetDAO.UIObjects.Patients
{
    /// <summary>
    /// A document of the patient's card in the documents' history.
    /// </summary>
    public class FileForHistory
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public DateTime Date { get; set; }
        public string Doctor { get; set; }
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }
    }
}
