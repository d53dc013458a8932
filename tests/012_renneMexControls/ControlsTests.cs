using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Controls.Menu;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.Controls
{
    public class ControlsTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ThreeTasksDialogShowsItsKryptonControlsAndReportsTheChosenOption()
        {
            using (var dialog = new MPThreeTasksDialog())
            {
                dialog.Option3Title = "Wyślij";
                dialog.Show();
                Application.DoEvents();

                Assert.True(dialog.Visible);
                var panel = Find<KryptonPanel>(dialog, "kryptonPanel");
                Assert.True(panel.Visible);
                Assert.Equal(dialog.ClientSize, panel.Size);
                Assert.Equal("Czy chcesz zapisać dane pacjenta?", Find<KryptonLabel>(dialog, "titleLabel").Text);
                var save = Find<KryptonButton>(dialog, "option1Btn");
                Assert.True(save.Visible);
                Assert.Equal("Zapisz", save.Text);
                Assert.Equal("Nie zapisuj", Find<KryptonButton>(dialog, "option2Btn").Values.Text);
                Assert.Equal("Wyślij", Find<KryptonButton>(dialog, "option3Btn").Text);
                Assert.Equal(new System.Drawing.Rectangle(68, 302, 448, 60), Find<KryptonButton>(dialog, "option4Button").Bounds);
                Assert.Equal(48, Find<PictureBox>(dialog, "pictureBox1").Image.Width);

                Find<KryptonButton>(dialog, "option2Btn").PerformClick();
                Application.DoEvents();

                Assert.False(dialog.Visible);
                Assert.Equal(MPThreeTasksDialog.MPDialogResult.Option2, dialog.DialogResult);
            }
        }

        private class TypedDigitsTextBox : DefaultDigitsTextBox
        {
            public bool Refuses(char c)
            {
                var e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void DigitsTextBoxRefusesLettersButTakesDigitsAndBackspace()
        {
            using (var box = new TypedDigitsTextBox())
            {
                Assert.True(box.Refuses('a'));
                Assert.True(box.Refuses('-'));
                Assert.False(box.Refuses('7'));
                Assert.False(box.Refuses('\b'));
            }
        }

        [Fact]
        public void CheckListRefusesATickOverItsLimit()
        {
            using (var months = new DefaultComboBoxCheckList { MaxNumberOfValues = 3 })
            {
                months.Items.AddRange(new object[] { "styczeń", "luty", "marzec", "kwiecień", "maj" });
                Assert.False(months.AnyChecked());

                for (int i = 0; i < 4; i++)
                    months.CheckBoxItems[i].Checked = true;

                Assert.Equal(new[] { true, true, true, false, false }, months.CheckBoxItems.Select(c => c.Checked));
                Assert.Equal("kwiecień", months.CheckBoxItems[3].Text);

                months.CheckBoxItems[0].Checked = false;
                months.CheckBoxItems[4].CheckState = CheckState.Checked;
                Assert.Equal(new[] { false, true, true, false, true }, months.CheckBoxItems.Select(c => c.Checked));
            }
        }

        [Fact]
        public void ControlsOfAnNfzOnlyCodeShowOnlyInNfzMode()
        {
            bool useNfz = ControlDescriptionsManager.UseNfz;
            try
            {
                using (var form = new Form())
                {
                    var label = new DefaultLabel { ControlCode = "STAFFPROFGROUP" };
                    var group = new DefaultComboBox { ControlCode = "STAFFPROFGROUP" };
                    var name = new DefaultTextBox { ControlCode = "PatientName", MaxLength = 50, IsRequired = true };
                    var panel = new DefaultPanel();
                    panel.Controls.AddRange(new Control[] { label, group, name });
                    form.Controls.Add(panel);
                    form.Show();

                    ControlDescriptionsManager.UseNfz = false;
                    ControlsManager.InitializeControls(form);

                    Assert.False(label.Visible);
                    Assert.False(group.Visible);
                    Assert.False(group.IsRequired);
                    // A code that the descriptions do not list keeps what the designer set.
                    Assert.True(name.Visible);
                    Assert.True(name.IsRequired);
                    Assert.Equal(50, name.MaxLength);

                    ControlDescriptionsManager.UseNfz = true;
                    var nfzGroup = new DefaultComboBox { ControlCode = "STAFFPROFGROUP", Visible = false };
                    panel.Controls.Add(nfzGroup);
                    ControlsManager.InitializeControls(form);

                    Assert.True(nfzGroup.Visible);
                    Assert.False(group.Visible);
                    form.Close();
                }
            }
            finally
            {
                ControlDescriptionsManager.UseNfz = useNfz;
            }
        }

        [Fact]
        public void MenuPanelSwitchesItsButtonsToMiniModeAndBack()
        {
            using (var menu = new MenuPanel())
            using (var small = new System.Drawing.Bitmap(16, 16))
            {
                var button = new MenuButton { Width = 90, MiniModeImage = small };
                button.Values.Text = "Pacjenci";
                menu.Controls.Add(button);

                menu.SwitchState(true);
                Assert.Equal(36, menu.Height);
                Assert.Equal(50, button.Width);
                Assert.Equal("", button.Values.Text);
                Assert.Same(small, button.Values.Image);

                menu.SwitchState(false);
                Assert.Equal(74, menu.Height);
                Assert.Equal(90, button.Width);
                Assert.Equal("Pacjenci", button.Values.Text);
                Assert.Null(button.Values.Image);
            }
        }
    }
}
