/*
 * Builds a printable view of one visit settlement as two flow-document tables, one row per ICD-9
 * procedure and one row per settlement position. The constructor sets the heading, then fills both
 * tables from the settlement's current lists through getCell. Borders are chosen so the stacked
 * cells draw a framed table: thick outer edges, thin lines between rows and a thick line under the
 * last row.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using NfzMessages.Settlements;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using NfzMessages;

namespace GabinetModule.UI.Controls.Prints.Nfz
{
    /// <summary>
    /// Interaction logic for SettlementPositionsICD9Tables.xaml
    /// </summary>
    public partial class SettlementPositionsICD9Tables : UserControl
    {
        VisitSettlement vsett;
        
		/// <summary>
		/// Border widths: fatBorder for the outer frame, thinBorder for the lines between rows.
		/// </summary>
		double fatBorder = 1;
		double thinBorder = 0.3;
        
        public SettlementPositionsICD9Tables(VisitSettlement vs)
		{
			this.InitializeComponent();
			visitId.Text = "Rozliczenie wizyty nr. " + vs.SettlementId.ToString();
			this.vsett = vs;
			LoadIcd9(vs.Icd9List);
			LoadPositions(vs.Positions);
		}
		
		private void LoadIcd9(AddRemoveList<NfzIcd9> icd9List)
		{
			string textStyle = "ContextTextStyle";
			TableRow tr;
			
			foreach (NfzIcd9 ic in icd9List.CurrentList)
			{
				tr = new TableRow();
				
				// Only the first cell draws a left edge and every cell draws its right edge, so
				// neighbouring cells never double a line.
				Thickness leftPiece = new Thickness(fatBorder, 0, fatBorder, thinBorder); 
				Thickness rightPiece = new Thickness(0, 0, fatBorder, thinBorder);
				
				// The final row gets a thick bottom edge that closes the frame.
				if (ic == icd9List.CurrentList.Last())
				{
					leftPiece = new Thickness(fatBorder, 0, fatBorder, fatBorder);
					rightPiece = new Thickness(0, 0, fatBorder, fatBorder);
				}
				
				tr.Cells.Add(getCell(ic.Code, textStyle, leftPiece));
				// The procedure name is looked up by code in the ICD-9 dictionary rather than read
				// from the list item.
				tr.Cells.Add(getCell(ICD9Manager.GetByCode(ic.Code).Name, textStyle, rightPiece));
				tr.Cells.Add(getCell(ic.Quantity.ToString(), textStyle, rightPiece));
				Icd9Table.Rows.Add(tr);
			}
		}
		
		private void LoadPositions(AddRemoveList<NfzSettlementPosition> positionList)
		{
			string textStyle = "ContextTextStyle";
			NfzMessages.Contracts.NfzProductUnit pu;
			TableRow tr;
			
			foreach (NfzSettlementPosition pos in positionList.CurrentList)
			{
                tr = new TableRow();
				
				Thickness leftPiece = new Thickness(fatBorder, 0, fatBorder, thinBorder);
				Thickness rightPiece = new Thickness(0, 0, fatBorder, thinBorder);
				
				if (pos == positionList.CurrentList.Last())
				{
					leftPiece = new Thickness(fatBorder, 0, fatBorder, fatBorder);
					rightPiece = new Thickness(0, 0, fatBorder, fatBorder);
				}

				pu = pos.NfzProductUnit;
				string productUnitCode = pu.Code;
				
				tr.Cells.Add(getCell(pos.Id.ToString(), textStyle, leftPiece));
				tr.Cells.Add(getCell(pos.ProductUnitCode, textStyle, rightPiece));
				tr.Cells.Add(getCell(pos.NfzProductUnit.Name, textStyle, rightPiece));
				// Quantity prints without decimals, e.g. 2.4 as 2; price always prints two
				// decimals, e.g. 12.5 as 12.50.
				tr.Cells.Add(getCell(pos.Quantity.ToString("0"), textStyle, rightPiece));
				tr.Cells.Add(getCell(pos.Price.Value.ToString("0.00"), textStyle, rightPiece));
				// In .NET format strings the slash is replaced by the current culture's date
				// separator.
				tr.Cells.Add(getCell(pos.DateFrom.ToString("dd/MM/yyyy"), textStyle, rightPiece));
				
				positionsTable.Rows.Add(tr);
			}
		}
		
		private TableCell getCell(string text)
		{
			return getCell(text, "");
		}
		
		/// <summary>
		/// An empty style name skips the lookup; otherwise the style is read from this control's
		/// own resources.
		/// </summary>
		private TableCell getCell(string text, string style, Thickness thickness)
		{
			Paragraph p = new Paragraph(new Run(text));
			
			if (style != string.Empty)
			{
				p.Style = (Style)this.Resources[style];
			}
			
			return new TableCell(p)
			{
				Padding = new Thickness(5, 3, 5, 3),
				BorderThickness = thickness,
				BorderBrush = Brushes.Black
			};
		}
		
		/// <summary>
		/// Default border is an even 0.5 on all sides.
		/// </summary>
		private TableCell getCell(string text, string style)
		{
			return getCell(text, style, new Thickness(0.5));
		}
    }
}
