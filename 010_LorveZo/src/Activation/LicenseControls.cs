using System;
using System.Drawing;
using System.Windows.Forms;
using LorveZo.Properties;
using PluginBase;

namespace LorveZo.Activation
{
    /// <summary>
    /// One licence that the server offers for the key (Step2a): a check box with its name and
    /// the number of free installations, or the reason why it can't be chosen.
    /// </summary>
    public partial class LicenceControlBase : UserControl, ILicenceKeeper
    {
        private readonly ActivationLicence _licence;

        public event LicenceCheckedChanged LicenceChanged;

        protected LicenceControlBase(ActivationLicence licence, Image image)
        {
            _licence = licence;
            InitializeComponent();
            licencePicture.Image = image;
            licenceCheckBox.Text = licence.Name;
            licenceCheckBox.Enabled = licence.IsChoosable;
            licenceCheckBox.Checked = licence.IsChoosable && licence.IsChecked;
            licence.IsChecked = licenceCheckBox.Checked;
            infoLabel.Text = licence.IsChoosable
                ? "Dostępnych instalacji: " + licence.AvailableAmount + " z " + licence.InstallationsAmount
                : reasonText(licence.InvalidReason);
        }

        private void licenceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            _licence.IsChecked = licenceCheckBox.Checked;
            if (LicenceChanged != null)
                LicenceChanged(this, licenceCheckBox.Checked);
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
            licenceCheckBox.Checked = checkedState;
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
    public partial class InstallNewModulesControl : UserControl
    {
        public InstallNewModulesControl(int count)
        {
            InitializeComponent();
            infoLabel.Text = "Liczba licencji na moduły, które nie są zainstalowane: " + count + ".\nZainstaluj je z płyty instalacyjnej programu, aby móc je aktywować.";
        }
    }
}
