namespace GabinetModule.UI.Controls.PatientsControls
{

    partial class PatientsSearchComboBox
    {

        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;

 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
