/*
 * Event arguments that carry search criteria from a search form to whatever handles the search.
 * The base class holds name, surname, Pesel and Id. The derived class adds the advanced fields and
 * passes the first four to the base constructor. Values are stored exactly as given.
 */
using System;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.EventsArgs
{
    public partial class SearchStartClickedArgs : EventArgs
    {
        private String name;
        private String surname;
        private String pesel;
        private String id;

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String Surname
        {
            get { return surname; }
            set { surname = value; }
        }

        public String Pesel
        {
            get { return pesel; }
            set { pesel = value; }
        }

        public String Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Stores all four values without null, empty or format checks, so handlers must cope with
        /// missing criteria themselves.
        /// </summary>
        public SearchStartClickedArgs(String name, String surname, String pesel, String id)
        {
            this.name = name;
            this.surname = surname;
            this.pesel = pesel;
            this.id = id;
        }
    }

    /// <summary>
    /// Because it derives from the basic arguments, a handler typed for the base class can also
    /// receive advanced searches and read the four shared fields.
    /// </summary>
    public class AdvancedSearchClickedArgs : SearchStartClickedArgs
    {
        public int Sex { get; set; }
        /// <summary>
        /// Stored independently of Pesel, so nothing here keeps the two consistent.
        /// </summary>
        public bool HasPesel { get; set; }
        public String Birthplace { get; set; }
        public String AdrStreet { get; set; }
        public String AdrHouseNr { get; set; }
        public String AdrFlatNr { get; set; }
        public String Transcode { get; set; }
        public States State { get; set; }
        public County County { get; set; }
        public String Phone { get; set; }
        public String Email { get; set; }

        /// <summary>
        /// Most parameters are strings, so swapping two arguments at a call site still compiles.
        /// </summary>
        public AdvancedSearchClickedArgs(String name, String surname, String pesel, String id, int sex, bool hasPesel,
            String birthplace, String adrStreet, String adrHouseNr, String adrFlatNr, String transcode, States state,
            County county, String phone, String email)
            : base(name, surname, pesel, id)
        {
            Sex = sex;
            HasPesel = hasPesel;
            Birthplace = birthplace;
            AdrStreet = adrStreet;
            AdrHouseNr = adrHouseNr;
            AdrFlatNr = adrFlatNr;
            Transcode = transcode;
            State = state;
            County = county;
            Phone = phone;
            Email = email;
        }
    }
}
