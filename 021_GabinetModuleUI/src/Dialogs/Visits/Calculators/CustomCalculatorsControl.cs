/*
 * Base control for calculator steps. It holds the step's shared WDData and ICD name, sets a white
 * 425 by 400 surface, and leaves ValidateData for subclasses to override.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.UIObjects.Calculators;
using GabinetModule.UI.Dialogs.Visits.Calculators.Astma;

namespace GabinetModule.UI.Dialogs.Visits.Calculators
{
    public class CustomCalculatorsControl : UserControl
    {
        private WDData _data;
        private string _icdName;
        private System.ComponentModel.IContainer components = null;

        public CustomCalculatorsControl()
        {
            InitializeComponent();
            BackColor = System.Drawing.Color.White;
            // Subclass constructors run after this one, so their designer code can still change
            // these values.
            this.Size = new System.Drawing.Size(425, 400);
        }

        /// <summary>
        /// Overrides return false when required input is missing and true after writing input into
        /// Data, as Step1 does.
        /// </summary>
        public virtual bool ValidateData()
        {
            throw new NotImplementedException("bledne wywolanie funkcji - uzyj funkcji z klasy dziedziczacej ");
        }

        /// <summary>
        /// A plain stored reference set by the caller; each step casts it to its own data type
        /// before use.
        /// </summary>
        public WDData Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public string IcdName
        {
            get { return _icdName; }
            set { _icdName = value; }
        }
        /// <summary>
        /// These three flags are constants and do not depend on Data or IcdName.
        /// </summary>
        public bool IsAstma
        {
            get { return true; }
        }

        public bool IsPochp {
            get { return false; }
        }

        public bool IsDiab {
            get { return true; }
        }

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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }
}
