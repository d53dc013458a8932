/*
 * Fills a printable infection-report form from a PrintSanInfect object. ReloadPreview writes plain
 * fields straight into their controls. It marks yes/no pairs of boxes with "x", clearing every
 * pair first. SetText spreads the symptom date over separate single-character boxes. The Document
 * property exposes the flow document for printing, and the background toggle shows or hides the
 * form image.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;

namespace SanInfect
{
    /// <summary>
    /// Interaction logic for SanInfectA4v3p2.xaml
    /// </summary>
    public partial class SanInfectA4v3p2 : UserControl
    {
        private bool _isBackgroundLoaded = false;

        public SanInfectA4v3p2()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get { return this.flowDocument; }
        }

        public bool IsBackgroundVisible()
        {
            return this.bck.Visibility == Visibility.Visible;
        }

        /// <summary>
        /// Hidden, unlike Collapsed, keeps the background's layout space, so the filled fields do
        /// not move when it is turned off.
        /// </summary>
        public void SetBackgroundVisible(bool isVisible)
        {
            this.bck.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
        }

        public void ReloadPreview(PrintSanInfect data)
        {
            // Choroba data
            if (data.SymptomDate.Year > 1)
            {
                SetText(data.SymptomDate.ToString("ddMMyyyy"), "diseaseDate", this.spDiseaseDate, 8);
            }

            // Adres zakładu
            this.WorkAddress.Text = data.PatientWorkAddress;

            // All mark boxes are cleared first so that a repeated reload leaves no mark from
            // earlier data, since some branches below set only one box of a pair.
            this.amb1.Text = this.amb2.Text = this.hosp1.Text = this.hosp2.Text = string.Empty;
            this.vac1.Text = this.vac2.Text = this.Vaccination.Text = string.Empty;
            this.hospinf1.Text = this.hospinf2.Text = string.Empty;
            this.foreign1.Text = this.foreign2.Text = this.ForeignCauntries.Text = string.Empty;

            if (data.AmbulTreat)
            {
                this.amb1.Text = "x";
            }
            else
            {
                this.amb2.Text = "x";
            }

            if (data.HospitalDires)
            {
                this.hosp1.Text = "x";
            }
            else
            {
                this.hosp2.Text = "x";
            }

            // A null Vaccinated leaves both boxes empty. A null HospitalInfected or
            // ForeignCountryInfected is treated as "no" instead.
            if (data.Vaccinated != null)
            {
                if (data.Vaccinated.Value)
                {
                    this.vac1.Text = "x";
                    this.Vaccination.Text = data.VaccinatedText;
                }
                else
                {
                    this.vac2.Text = "x";
                }
            }

            if (data.HospitalInfected ?? false)
            {
                this.hospinf1.Text = "x";
            }
            else
            {
                this.hospinf2.Text = "x";
            }

            if (data.ForeignCountryInfected ?? false)
            {
                this.foreign1.Text = "x";
                this.ForeignCauntries.Text = data.ForeignCountryInfectedText;
            }
            else
            {
                this.foreign2.Text = "x";
            }

            this.HospitalAddress.Text = data.HospitalAddress;

            this.DocPhone.Content = data.DoctorPhone;

            this.Sign.Text = data.DoctorStamp;
        }

        /// <summary>
        /// Looks up boxes named controlName plus a 1-based index, up to maxLength, and puts one
        /// character of text in each. Boxes past the end of text are emptied. A missing name, or a
        /// control that is not a TextBox, throws.
        /// </summary>
        private static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            if (text == null) { text = string.Empty; }
            for (int i = 0; i < maxLength; i++)
            {
                var c = container.FindName(string.Format("{0}{1}", controlName, i + 1));
                if (c != null)
                {
                    TextBox tb = c as TextBox;
                    if (tb != null)
                    {
                        if (i >= text.Length)
                        {
                            tb.Text = string.Empty;
                        }
                        else
                        {
                            tb.Text = text[i].ToString();
                        }
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                else
                {
                    throw new Exception();
                }
            }
        }

    }
}
