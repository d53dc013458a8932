using System;
using System.ComponentModel;
using System.Windows.Forms;
using Validators_MP;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
	public partial class Step8 : CustomCalculatorsControl
	{
		/// <summary>
		/// HTML bodies passed to HelpMessageBox.ShowHelpDialog: the csHtmlPOChP* strings are used
		/// when IsAstma is false and the csHtmlAstma* strings when it is true, one per severity
		/// row.
		/// </summary>
		private string csHtmlPOChPLekka = @"<UL> <LI>FEV<FONT SIZE=1>1</FONT>/FVC &lt;70% *</LI><LI>FEV<FONT SIZE=1>1</FONT> &#8805;80% *</LI><LI>przewlekłe objawy (kaszel, odkrztuszanie plwociny) mogą być obecne lub nie</LI></UL><TABLE border=0><TR valign=top><TD>*</TD><TD>po zastosowaniu leku rozszerzającego oskrzela</TD></TR></TABLE>";
		private string csHtmlPOChPUmiarkowana = @"<UL> <LI>FEV<SUB><FONT SIZE=1>1</FONT></SUB>/FVC &lt;70% *</LI><LI>50% &#8804; FEV<FONT SIZE=1>1</FONT> &lt;80% wartości należnej *</LI><LI>przewlekłe objawy (kaszel, odkrztuszanie plwociny) mogą być obecne lub nie</LI> </UL><TABLE border=0><TR valign=top><TD>*</TD><TD>po zastosowaniu leku rozszerzającego oskrzela</TD></TR></TABLE>";
		private string csHtmlPOChPCiezka = @"<UL> <LI>FEV<FONT SIZE=1>1</FONT>/FVC &lt;70% *</LI><LI>30% &#8804; FEV<FONT SIZE=1>1</FONT> &lt;50% wartości należnej *</LI><LI>przewlekłe objawy (kaszel, odkrztuszanie plwociny) mogą być obecne lub nie</LI> </UL><TABLE border=0><TR valign=top><TD>*</TD><TD>po zastosowaniu leku rozszerzającego oskrzela</TD></TR></TABLE>";
		private string csHtmlPOChPBCiezka = @"<UL> <LI>FEV<FONT SIZE=1>1</FONT>/FVC &lt;70% *</LI><LI>FEV<FONT SIZE=1>1</FONT> &lt;30% wartości należnej lub FEV<FONT SIZE=1>1</FONT> &lt;50% wartości należnej * i przewlekła niewydolność oddechowa</LI> </UL><TABLE border=0><TR valign=top><TD>*</TD><TD>po zastosowaniu leku rozszerzającego oskrzela</TD></TR></TABLE>";
		private string csHtmlAstmaSporadyczna = @"<UL><LI>objawy &lt;1 raz w tygodniu</LI><LI>zaostrzenia krótkotrwałe</LI><LI>objawy nocne &lt;2 razy w miesiącu</LI><LI type=square>FEV<FONT SIZE=1>1</FONT> &gt;80% wartości należnej lub PEF &gt;80% wartości maksymalnej dla chorego</LI><LI type=square>zmienność PEF lub FEV<FONT SIZE=1>1</FONT> &lt;20%</LI>  </UL>";
		private string csHtmlAstmaLekka = @"<UL> <LI>objawy &gt;1 raz w tygodniu, ale &lt;1 raz dziennie</LI><LI>zaostrzenia mogą zaburzać sen i utrudniać dzienną aktywność</LI><LI>objawy nocne &gt;2 razy w miesiącu</LI><LI type=square>FEV<FONT SIZE=1>1</FONT> &gt;80% wartości należnej lub PEF &gt;80% wartości maksymalnej dla chorego</LI><LI type=square>zmienność· PEF lub FEV<FONT SIZE=1>1</FONT> 20-30%</LI> </UL>";
		private string csHtmlAstmaUmiarkowana = @"<UL> <LI>objawy występują codziennie</LI><LI>zaostrzenia mogą zaburzać sen i utrudniać dzienną aktywność</LI><LI>objawy nocne &gt;1 raz w tygodniu</LI><LI>konieczność inhalacji krótko działającego beta<SUB>2</SUB>-mimetyku codziennie</LI><LI type=square>FEV<FONT SIZE=1>1</FONT> 60-80% wartości należnej lub PEF 60-80% wartości maksymalnej dla chorego</LI><LI type=square>zmienność PEF lub FEV<FONT SIZE=1>1</FONT> &gt;30%</LI> </UL>";
		private string csHtmlAstmaCiezka = @"<UL> <LI>objawy występują codziennie</LI><LI>częste zaostrzenia</LI><LI>częste objawy nocne</LI><LI>ograniczenie aktywności fizycznej</LI><LI type=square>FEV<FONT SIZE=1>1</FONT> &#8804;60% wartości należnej lub PEF &#8804;60% wartości maksymalnej dla chorego</LI><LI type=square>zmienność PEF lub FEV<FONT SIZE=1>1</FONT> &gt;30%</LI> </UL>";
		public Step8()
		{
			InitializeComponent();
			// This overwrites the resource-loaded Description set in InitializeComponent, so it
			// must run after that call; IcdName is read once here, at construction time.
			elementHeader1.Description = "Prosimy ocenić aktualny stopień ciężkości " + IcdName + " u pacjenta. Przed decyzją prosimy sprawdzić definicję i ocenić stopień ciężkości na podstawie nasilenia objawów i wyniku spirometrii (jeśli jest znany), nie biorąc pod uwagę stosowanego leczenia.";
		}

		/// <summary>
		/// Buttons and radios pair up by vertical position in the designer: button1 (y=3) sits by
		/// radio6 "I", button2 by radio5 "II", button3 by radio1 "III" and button4 (y=84) by radio2
		/// "IV".
		/// </summary>
		private void defaultButton1_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog once ShowHelpDialog returns.
			using (HelpMessageBox messageBox = new HelpMessageBox())
			{
				messageBox.ShowHelpDialog(IsAstma ? csHtmlAstmaLekka : csHtmlPOChPLekka);
			}
		}

		private void defaultButton2_Click(object sender, EventArgs e)
		{
			using (HelpMessageBox messageBox = new HelpMessageBox())
			{
				messageBox.ShowHelpDialog(IsAstma ? csHtmlAstmaUmiarkowana : csHtmlPOChPUmiarkowana);
			}
		}

		private void defaultButton3_Click(object sender, EventArgs e)
		{
			using (HelpMessageBox messageBox = new HelpMessageBox())
			{
				messageBox.ShowHelpDialog(IsAstma ? csHtmlAstmaCiezka : csHtmlPOChPCiezka);
			}
		}

		/// <summary>
		/// Row IV help; in COPD mode it shows the very severe text, and in asthma mode the same
		/// csHtmlAstmaCiezka body as row III.
		/// </summary>
		private void defaultButton4_Click(object sender, EventArgs e)
		{
			using (HelpMessageBox messageBox = new HelpMessageBox())
			{
				messageBox.ShowHelpDialog(IsAstma ? csHtmlAstmaCiezka : csHtmlPOChPBCiezka);
			}
		}
	
		private void btInvalid_Click()
		{
			using (HelpMessageBox messageBox = new HelpMessageBox())
			{
				messageBox.ShowErrorDialog("Należy uzupełnić dane dotyczące stopnia ciężkości choroby.");
			}
		}

		/// <summary>
		/// Called to gate moving past this step; returning false keeps the user here.
		/// </summary>
		public override bool ValidateData()
		{
			// With no level picked, an error dialog is shown and Data is left unchanged.
			if (!defaultRadioButton1.Checked && !defaultRadioButton2.Checked && !defaultRadioButton5.Checked && !defaultRadioButton6.Checked)
			{
				btInvalid_Click();
				return false;
			}

			// If Data is neither AstmaData nor PochpData, nothing is stored, yet the method still
			// returns true.
			if (Data is AstmaData)
			{
				AstmaData astmaData = (AstmaData)Data;
				// The four ifs are independent, so if several radios were checked, the later
				// assignment wins (radio6 over radio5 over radio2 over radio1). For example,
				// radio1 alone checked stores its Text into S8Level.
				if (defaultRadioButton1.Checked)
				{
					astmaData.S8Level = defaultRadioButton1.Text;
				}
				if (defaultRadioButton2.Checked)
				{
					astmaData.S8Level = defaultRadioButton2.Text;
				}
				if (defaultRadioButton5.Checked)
				{
					astmaData.S8Level = defaultRadioButton5.Text;
				}
				if (defaultRadioButton6.Checked)
				{
					astmaData.S8Level = defaultRadioButton6.Text;
				}
			}
			else if (Data is PochpData)
			{
				// Same mapping as the asthma branch, written into the COPD data object's S8Level.
				PochpData pochpData = (PochpData)Data;
				if (defaultRadioButton1.Checked)
				{
					pochpData.S8Level = defaultRadioButton1.Text;
				}
				if (defaultRadioButton2.Checked)
				{
					pochpData.S8Level = defaultRadioButton2.Text;
				}
				if (defaultRadioButton5.Checked)
				{
					pochpData.S8Level = defaultRadioButton5.Text;
				}
				if (defaultRadioButton6.Checked)
				{
					pochpData.S8Level = defaultRadioButton6.Text;
				}
			}

			return true;
		}
	}
}
