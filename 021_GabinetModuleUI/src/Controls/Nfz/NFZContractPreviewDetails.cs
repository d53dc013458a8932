/*
 * Shows one contract plan position as header labels for the institute, contract, annex, cells and
 * settlement set, plus a read-only grid of package positions taken from its monthly plans. SetData
 * stores the contract and the preview position, hooks the group checkbox and calls LoadData.
 * LoadData fills the labels and binds the grid through GetPackages. GetPackages filters the
 * monthly plans by month, then lists one row per package position per month, or, when grouping is
 * checked, one row per code with a month range built by getMonths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using NfzMessages.Contracts;
using CommonModule;
using AlneLin.Data;

namespace GabinetModule.UI.Controls.Nfz
{
    public partial class NFZContractPreviewDetails : UIControlBase
    {
        /// <summary>
        /// Disposes the designer container, which owns both tooltips, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        NfzContractInDB contract;
        NfzPositionOfPlanPreview position;
        public NFZContractPreviewDetails()
        {
            InitializeComponent();
        }

        #region GUI

        public void SetData(NfzContractInDB _contract, NfzPositionOfPlanPreview _position)
        {
            position = _position;
            contract = _contract;
            // The handler is attached only here, so toggling the checkbox has no effect until
            // SetData has run.
            this.groupCheckBox.CheckedChanged += new System.EventHandler(groupCheckBox_CheckedChanged);
            LoadData();
        }

        void groupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            positionsDataGrid.DataSource = GetPackages();
        }

        public void LoadData()
        {            
            if (contract != null)
            {
                // The label shows the name as returned by GetUIString(65), while the tooltip
                // carries the full name.
                insNameLabel.Text = contract.Institute.Name.GetUIString(65);
                nameLabelToolTip.SetToolTip(insNameLabel, contract.Institute.Name);                
                insCodeLabel.Text = contract.Institute.Code;
                insContractCodeLabel.Text = contract.Code;
                insAnexCodeLabel.Text = contract.AnnexCode;
                insCellLabel.Text = position.CellNames;
                insScopeLabel.Text = position.SettlementSet.GetUIString(65);
                toolTipScope.SetToolTip(insScopeLabel, position.SettlementSet);
                // The grid is filled only when the contract has a position with the preview's ID
                // and a non-empty CellPositions list; otherwise the grid is cleared and grouping
                // is hidden.
                if (contract.ContractData.Positions.Any(p => p.Id == position.ID && p.CellPositions != null && p.CellPositions.Any()))
                {
                    groupCheckBox.Visible = true;
                    positionsDataGrid.DataSource = GetPackages();
                }
                else
                {
                    positionsDataGrid.DataSource = null;
                    groupCheckBox.Visible = false;
                }
            }
        }


        public AdvancedList<NfzPackagePositionPreview> GetPackages()
        {
            // The local position is the contract's position; this.position is the preview. First
            // throws if no ID matches.
            var position = contract.ContractData.Positions.Where(p => p.Id == this.position.ID).First();
            double Num;
            // For example, MonthString "3" parses, so only plans with Month 3 are kept; a string
            // that doesn't parse keeps all monthly plans.
            bool isNum = double.TryParse(this.position.MonthString, out Num);
            var structPackags = new List<NfzPackagePositionPreview>();
            var monthes = new List<NfzMonthPlan>();
            if (isNum)
            {
                monthes = position.MonthlyPlans.Where(m => m.Month == Num).ToList();
            }
            else
            {
                monthes = position.MonthlyPlans.ToList();
            }
            // When grouped, the first row seen for a code wins, so its price, weight and schema
            // come from the earliest plan in list order.
            if (groupCheckBox.Checked)
            {
                var codes = new List<string>();
                foreach (var planMonth in monthes)
                {
                    var package = planMonth.Package;
                    foreach (var item in package.NfzPackagePositions)
                    {
                        var newPackage = new NfzPackagePositionPreview() { Code = item.ProductUnit.Code, Name = item.ProductUnit.Name, EffectiveWeight = item.EffectiveWeight, PriceUnit = planMonth.ContractPrice.Value, QuantitySchema = item.QuantitySchema, Month = planMonth.Month };
                        if (!codes.Contains(newPackage.Code))
                        {
                            newPackage.MonthString = getMonths(monthes, newPackage.Code);
                            codes.Add(newPackage.Code);
                            structPackags.Add(newPackage);
                        }
                    }
                }

            }
            else
            {
                // Ungrouped output has one row per package position per month, labelled with that
                // month's number.
                foreach (var plan in monthes)
                {
                    var package = plan.Package;
                    structPackags.AddRange(package.NfzPackagePositions.Select(p => new NfzPackagePositionPreview() { Code = p.ProductUnit.Code, Name = p.ProductUnit.Name, EffectiveWeight = p.EffectiveWeight, PriceUnit = plan.ContractPrice.Value, QuantitySchema = p.QuantitySchema, MonthString = plan.Month.ToString() }));
                }
            }
            return new AdvancedList<NfzPackagePositionPreview>(structPackags);
        }


        /// <summary>
        /// Collects the months of the plans whose package holds the code. For months 2, 3 and 5 it
        /// returns "2 - 5", with gaps not shown, and for month 4 alone it returns "4".
        /// </summary>
        public string getMonths(List<NfzMonthPlan> monthPlans, string packageCode)
        {
            var monthes = new List<int>();
            foreach (var m in monthPlans)
            {
                var monthNumber = m.Month;
                var packages = m.Package?.NfzPackagePositions;
                if (packages != null && packages.Where(p => p.ProductUnit.Code == packageCode).Count() > 0)
                {
                    monthes.Add(monthNumber);
                }
            }
            // Min throws on an empty list. Callers in GetPackages pass a code taken from one of
            // these plans, so the list has at least one month.
            var min = monthes.Min();
            var max = monthes.Max();
            if (min != max)
            {
                return min + " - " + max;
            }
            else
            {
                return max.ToString();
            }
        }
        #endregion GUI
    }
}
