using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Calculators;
using GabinetModule.UI.Dialogs.Visits.Calculators;
using GabinetModule.UI.Dialogs.Visits.Calculators.Astma;
using GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes;
using renneMex.Controls.Controls;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The visit calculators' steps: what a step writes into the visit's data when the user goes on, and the value
    /// input's unit menu.
    /// </summary>
    [Collection("Meds panel")]
    public class CalculatorStepsTests
    {
        [Fact]
        public void DiabetesFootExam_NotPerformedAfterAResult_IsStoredAsNotPerformed()
        {
            var data = new DiabData();
            using (var step = new DStep15 { Data = data })
            {
                ((DefaultRadioButton)Meds.MedsModuleTests.Private(step, "defaultRadioButton1")).Checked = true;
                ((DefaultRadioButton)Meds.MedsModuleTests.Private(step, "defaultRadioButton5")).Checked = true;
                Assert.True(step.ValidateData());

                // The user comes back and chooses "nie wykonano", which opens the foot-exam guidance; the user closes it.
                var notPerformed = (DefaultRadioButton)Meds.MedsModuleTests.Private(step, "defaultRadioButton3");
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        form.DialogResult = DialogResult.OK;
                };
                timer.Start();
                notPerformed.Checked = true;
                timer.Stop();
                Assert.True(step.ValidateData());
                Assert.Equal(notPerformed.Text, data.S15Feets);
            }
        }

        [Fact]
        public void DiabetesDiseases_ValidatedAgainAfterUnticking_HoldOnlyTheTickedOnes()
        {
            var data = new DiabData();
            using (var step = new DStep16 { Data = data })
            {
                var hypertension = (DefaultCheckBox)Meds.MedsModuleTests.Private(step, "defaultCheckBox1");
                var stroke = (DefaultCheckBox)Meds.MedsModuleTests.Private(step, "defaultCheckBox4");
                hypertension.Checked = stroke.Checked = true;
                Assert.True(step.ValidateData());

                stroke.Checked = false;
                Assert.True(step.ValidateData());
                Assert.Equal(new[] { hypertension.Text }, data.S16Diseases);
            }
        }

        [Fact]
        public void AsthmaExercise_AnsweredNo_StillStoresTheBronchodilatorFrequency()
        {
            var data = new AstmaData();
            using (var step = new Step6 { Data = data })
            {
                ((DefaultRadioButton)Meds.MedsModuleTests.Private(step, "defaultRadioButton5")).Checked = true;
                var frequency = (DefaultComboBox)Meds.MedsModuleTests.Private(step, "defaultComboBox2");
                frequency.SelectedIndex = 0;
                Assert.True(step.ValidateData());
                Assert.Equal(false, data.S6phys);
                Assert.Equal(frequency.SelectedItem.ToString(), data.S6physRange);
            }
        }

        [Fact]
        public void ValueInput_FromOneOtherUnitToAnother_ConvertsFromTheDefaultUnit()
        {
            var kg = new UnitValue { Id = "kg", Title = "kg", IsDefault = true };
            var g = new UnitValue { Id = "g", Title = "g", Ratio = "[] 1000 *", ReverseRatio = "[] 1000 /" };
            var t = new UnitValue { Id = "t", Title = "t", Ratio = "[] 1000 /", ReverseRatio = "[] 1000 *" };
            var input = new ValueInput { Id = "mass", UnitName = "massUnit", Units = new List<UnitValue> { kg, g, t } };
            var calculator = new Calculator();
            var calcStep = new Step { Id = "1" };
            calcStep.Elements.Add(input);
            calculator.Steps.Add(calcStep);
            var results = new CalculatorResultsCollection();
            using (var control = new ValueInputControl { ParentCalculator = calculator, Results = results, Step = 1, ValueInput = input })
            {
                control.Units = input.Units;
                var box = (DefaultTextBox)Meds.MedsModuleTests.Private(control, "defaultTextBox1");
                MethodInfo unitClick = typeof(ValueInputControl).GetMethod("buttonMain_Click", BindingFlags.NonPublic | BindingFlags.Instance);
                box.Text = "2";

                unitClick.Invoke(control, new object[] { new KryptonContextMenuItem { Tag = g }, EventArgs.Empty });
                Assert.Equal(2000.0.ToString(), box.Text);
                unitClick.Invoke(control, new object[] { new KryptonContextMenuItem { Tag = t }, EventArgs.Empty });
                Assert.Equal(0.002.ToString(), box.Text);
                Assert.Equal("2", CalculatorsManager.GetStepValue("mass", 1, results));
            }
        }
    }
}
