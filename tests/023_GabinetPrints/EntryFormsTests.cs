using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using GabinetPrints.Forms;
using Xunit;

namespace LorveZo.Tests.Prints
{
    public class EntryFormsTests
    {
        // Mono can't create these forms (PrintBaseData.GetPreview returns WPF's FlowDocument, which Mono lacks), so the test
        // reads each one's resources as its InitializeComponent does, with the names it reads.
        [Theory]
        [InlineData(typeof(SanInfectMainContol), "defaultDateTimePicker1.ValueNullable", "defaultTooltipButton1.Values.Image")]
        [InlineData(typeof(SanInfectMainContolVer3), "defaultDateTimePicker1.ValueNullable", "defaultTooltipButton1.Values.Image")]
        [InlineData(typeof(PsychoPrintControl), "rbFinalChoice3.Values.Text")]
        [InlineData(typeof(MedDeliveryControl), "defaultButton6.Values.Image")]
        [InlineData(typeof(MonthlyDeliveryControl), "defaultButton6.Values.Image")]
        [InlineData(typeof(DirectionTransport), "targetComboBox.Items")]
        [InlineData(typeof(DirectionHospital), "termDateTimePicker.ValueNullable")]
        [InlineData(typeof(ZusZla), "chargeDateTimePicker.ValueNullable", "codeECheckBox.ToolTip")]
        public void EntryForm_Resources_HoldWhatItsDesignerReads(Type form, params string[] names)
        {
            var set = new ComponentResourceManager(form).GetResourceSet(CultureInfo.InvariantCulture, true, true);
            var read = set.Cast<DictionaryEntry>().ToDictionary(e => (string)e.Key, e => e.Value);

            Assert.All(names, name => Assert.True(read.ContainsKey(name), name));
        }
    }
}
