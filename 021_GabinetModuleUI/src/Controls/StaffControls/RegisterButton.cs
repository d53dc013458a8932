using renneMex.Controls.Controls;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using GabinetDAO.UIObjects.Schedule;

namespace GabinetModule.UI.Controls.StaffControls
{
    public class RegisterButton :DefaultButton
    {
        //Deklaracja pul skladowych
        Term _term;
        /// <summary>
        /// Konstruktor klasy RegisterButton
        /// </summary>
        public RegisterButton()
            : base() { }
        /// <summary>
        /// Konstruktor klasy RegisterButton
        /// </summary>
        /// <param name="term">Termin wizyty pacjenta</param>
        public RegisterButton(Term term) : this() {
            // Term must not be null here, because SetTerm reads its name and status straight away.
            SetTerm(term);
        }
        /// <summary>
        /// Zapamietuje termin wizyty, ustawia tekst przycisku i jego wyglad zgodnie ze statusem wizyty
        /// </summary>
        /// <param name="term">Przekazuje obiekt Term</param>
        private void SetTerm(Term term) {
            //Zapamietuje przekazany termin
            _term = term;
            //Wyswietla nazwisko i wiek pacjenta
            Text = _term.PatientNameWithAge;

            setVisuals(_term.TermStatus);
        }

        /// <summary>
        /// Only Present, Realized and Canceled change the look; any other status leaves the current
        /// style and border colour untouched.
        /// </summary>
        public void setVisuals(Term.VisitStatus visitStatus)
        {
            if (visitStatus == Term.VisitStatus.NotClosed)
            {
                // Present and Realized share the same low-profile style with a green border.
                ButtonStyle = ButtonStyle.LowProfile;

                StateCommon.Border.Color1 = Color.Green;

            }
            else if (visitStatus == Term.VisitStatus.Closed)
            {
                ButtonStyle = ButtonStyle.LowProfile;

                StateCommon.Border.Color1 = Color.Green;

            }
            else if (visitStatus == Term.VisitStatus.Canceled)
            {
                ButtonStyle = ButtonStyle.LowProfile;

                StateCommon.Border.Color1 = Color.Gray;

            }
        }

        /// <summary>
        /// Zwraca lub ustawia obiekt Term
        /// </summary>
        public Term Term
        {
            get{
                return _term;
            }
            // Assigning here only stores the term; the text and border keep showing the previous
            // term until setVisuals is called.
            set {
                _term = value;
            }
        }
    }
}
