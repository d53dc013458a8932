using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NfzSwiad3_0;
using Xunit;

namespace LorveZo.Tests.NfzSwiad30
{
    public class TBFormTests
    {
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        static void Tak(TBForm form, params string[] questions)
        {
            foreach (string q in questions)
                Find<KryptonRadioButton>(form, "defaultRadioButton" + q).Checked = true;
        }

        static string Result(TBForm form)
        {
            return Find<KryptonLabel>(form, "resultLabel").Text;
        }

        [Fact]
        public void TBForm_ShowsBothSectionsWithTheirQuestionsAndAnswers()
        {
            using (var host = new Form { ClientSize = new Size(679, 873) })
            {
                var form = new TBForm();
                host.Controls.Add(form);
                host.Show();
                Application.DoEvents();

                var part1 = Find<KryptonGroupBox>(form, "kryptonGroupBox1");
                var part2 = Find<KryptonGroupBox>(form, "kryptonGroupBox2");
                Assert.True(part1.Visible && part2.Visible);
                Assert.StartsWith("I.", part1.Values.Heading);
                Assert.StartsWith("II.", part2.Values.Heading);
                Assert.Equal(new Point(0, 0), part1.Location);
                Assert.Equal(part1.Bottom, part2.Top);

                var answers = Find<KryptonPanel>(form, "defaultPanel9");
                Assert.Same(part2.Panel, answers.Parent);
                Assert.Same(answers, Find<KryptonRadioButton>(form, "defaultRadioButton3Y").Parent);
                Assert.Equal("TAK", Find<KryptonRadioButton>(form, "defaultRadioButton3Y").Values.Text);
                Assert.Equal("NIE", Find<KryptonRadioButton>(form, "defaultRadioButton3N").Values.Text);
                var result = Find<KryptonLabel>(form, "resultLabel");
                Assert.True(result.Top >= part2.Bottom);
                Assert.Equal(Find<KryptonLabel>(form, "defaultLabel3").Top, result.Top);
                Assert.Equal("Wynik:", Result(form));
            }
        }

        [Fact]
        public void PartTwoAnswers_GiveTheScore_TakOnly()
        {
            var form = new TBForm();
            Tak(form, "3Y", "9Y");
            Assert.Equal("3", Result(form));

            Tak(form, "3N");
            Assert.Equal("1", Result(form));

            // Each answer counts as it is given, 2a's two points too.
            Tak(form, "2AY");
            Assert.Equal("3", Result(form));
        }

        [Fact]
        public void PartTwoAllTak_GivesTheMaximum_PartOneDoesNotCount()
        {
            var form = new TBForm();
            Tak(form, "2AY", "2BY", "2CY", "3Y", "4Y", "5Y", "6Y", "7Y", "8Y", "9Y", "10Y", "11Y",
                "12AY", "12BY", "12CY", "12DY", "13Y");
            Assert.Equal("24", Result(form));

            Find<KryptonRadioButton>(form, "radioButton1Y").Checked = true;
            Find<KryptonRadioButton>(form, "radioButton2Y").Checked = true;
            Assert.Equal("24", Result(form));
        }
    }
}
