using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LorveZo.Properties;
using PluginBase;

namespace LorveZo.Activation
{
    /// <summary>
    /// One licence that the server offers for the key (Step2a): a check box with its name and
    /// the number of free installations, or the reason why it can't be chosen.
    /// </summary>
    public class LicenceControlBase : UserControl, ILicenceKeeper
    {
        private readonly ActivationLicence _licence;
        private readonly KryptonCheckBox _checkBox = new KryptonCheckBox();

        public event LicenceCheckedChanged LicenceChanged;

        protected LicenceControlBase(ActivationLicence licence, Image image)
        {
            _licence = licence;
            Size = new Size(500, 48);
            var picture = new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(40, 40), Location = new Point(2, 4) };
            _checkBox.Location = new Point(50, 4);
            _checkBox.AutoSize = true;
            _checkBox.Text = licence.Name;
            _checkBox.Enabled = licence.IsChoosable;
            _checkBox.Checked = licence.IsChoosable && licence.IsChecked;
            licence.IsChecked = _checkBox.Checked;
            _checkBox.CheckedChanged += (s, e) =>
            {
                _licence.IsChecked = _checkBox.Checked;
                if (LicenceChanged != null)
                    LicenceChanged(this, _checkBox.Checked);
            };
            var info = new KryptonLabel { Location = new Point(68, 26), AutoSize = true };
            info.Text = licence.IsChoosable
                ? "Dostępnych instalacji: " + licence.AvailableAmount + " z " + licence.InstallationsAmount
                : reasonText(licence.InvalidReason);
            Controls.AddRange(new Control[] { picture, _checkBox, info });
        }

        public bool IsChoosable
        {
            get { return _licence.IsChoosable; }
        }

        public ActivationLicence GetActivationLicence()
        {
            return _licence;
        }

        public void SetCheckedState(bool checkedState)
        {
            _checkBox.Checked = checkedState;
        }

        private static string reasonText(InvalidReasonEnum reason)
        {
            switch (reason)
            {
                case InvalidReasonEnum.AllInstalationsUsed: return "Wykorzystano wszystkie instalacje tej licencji.";
                case InvalidReasonEnum.LicenceAlreadyActivated: return "Ta licencja jest już aktywowana.";
                case InvalidReasonEnum.SameModuleLicenceExists: return "Masz aktywną licencję na ten moduł.";
                case InvalidReasonEnum.ModuleNotExists: return "Moduł nie jest zainstalowany.";
                default: return "Tej licencji nie można aktywować.";
            }
        }
    }

    /// <summary>A journal subscription licence.</summary>
    public class PrenLicenseControl : LicenceControlBase
    {
        public PrenLicenseControl(ActivationLicence licence)
            : base(licence, AssemblySettings.GetNewspaperImageForServerModuleId(licence.ServerModuleId))
        {
        }
    }

    /// <summary>A licence of the meds index.</summary>
    public class MedsLicenseControl : LicenceControlBase
    {
        public MedsLicenseControl(ActivationLicence licence)
            : base(licence, Resources.leki32)
        {
        }
    }

    /// <summary>A licence of a book.</summary>
    public class BookLicenseControl : LicenceControlBase
    {
        public BookLicenseControl(ActivationLicence licence)
            : base(licence, Resources.ksiazki)
        {
        }
    }

    /// <summary>The notice above the licences that some of them are for modules not installed.</summary>
    public class InstallNewModulesControl : UserControl
    {
        public InstallNewModulesControl(int count)
        {
            Size = new Size(500, 40);
            Controls.Add(new KryptonLabel
            {
                AutoSize = true,
                Location = new Point(4, 4),
                Text = "Liczba licencji na moduły, które nie są zainstalowane: " + count + ".\nZainstaluj je z płyty instalacyjnej programu, aby móc je aktywować."
            });
        }
    }
}
