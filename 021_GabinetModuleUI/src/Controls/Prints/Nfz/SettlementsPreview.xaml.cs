/*
 * Shows the settlements of several visits as one flow document, one settlement per page. LoadData
 * picks the handler for the batch's message version, fetches settlements for every visit set ID
 * and passes them to LoadFlowdoc, which rebuilds the document from one SettlementPreview per
 * settlement. The CopyContent overloads append rich content from one element to another by
 * round-tripping it through a XamlPackage stream.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NfzMessages.Settlements;
using NfzMessages.Interfaces;
using Nfz.Managers;
using NfzMessages.Commons;

namespace GabinetModule.UI.Controls.Prints.Nfz
{
	/// <summary>
	/// Interaction logic for SettlementsPreview.xaml
	/// </summary>
	public partial class SettlementsPreview : UserControl
	{
		public SettlementsPreview()
		{
			this.InitializeComponent();
		}

		public void LoadData(VisitsToSettlementByAssembly vis)
		{
			ISwiadManager swiadManager = MessageVersionsManager.GetSwiadInterface(vis.MessageVersionInfo.ID);
			
			// With no handler for this version, or no list returned, the method exits and the
			// current document is left as it was.
			if (swiadManager == null)
			{
				return;
			}
			
			List<VisitSettlement> _settlements = swiadManager.GetVisitsDataBySetID(vis.Visits.Select(v => v.VisitSetId).ToList());
			
			if (_settlements == null)
			{
				return;
			}

			LoadFlowdoc(_settlements);
		}

		private void LoadFlowdoc(List<VisitSettlement> _settlements)
		{
			// Clearing first makes a repeated load replace the earlier pages instead of adding to
			// them.
			this.flowDocument.Blocks.Clear();
			
			foreach (VisitSettlement vset in _settlements)
			{
				SettlementPreview sprev = new SettlementPreview();
				sprev.LoadData(vset);

				Section sectSprev = sprev.Content;
				// Each settlement starts on a new page when the document is paginated.
				sectSprev.BreakPageBefore = true;
				this.flowDocument.Blocks.Add(sectSprev);
			}
		}

		public void CopyContent(TextElement from, TextElement to)
		{
			if (from != null)
			{
				TextRange source = new TextRange(from.ContentStart, from.ContentEnd);
				System.IO.MemoryStream sourceStream = new System.IO.MemoryStream();
				source.Save(sourceStream, DataFormats.XamlPackage, true);
				// Rewinding is needed, or Load would read from the end of the stream and get
				// nothing.
				sourceStream.Position = 0;

				// An empty range at the target's end makes the load an append; a null source does
				// nothing.
				TextRange destRange = new TextRange(to.ContentEnd, to.ContentEnd);
				destRange.Load(sourceStream, DataFormats.XamlPackage);
			}
		}

		public void CopyContent(FlowDocument from, Block to)
		{
			if (from != null)
			{
				TextRange source = new TextRange(from.ContentStart, from.ContentEnd);
				System.IO.MemoryStream sourceStream = new System.IO.MemoryStream();
				source.Save(sourceStream, DataFormats.XamlPackage, true);
				sourceStream.Position = 0;

				TextRange destRange = new TextRange(to.ContentEnd, to.ContentEnd);
				destRange.Load(sourceStream, DataFormats.XamlPackage);
			}
		}

		public void CopyContent(FlowDocument from, FlowDocument to)
		{
			// This overload has no null check, so a null from is not skipped.
			TextRange source = new TextRange(from.ContentStart, from.ContentEnd);
			System.IO.MemoryStream sourceStream = new System.IO.MemoryStream();
			source.Save(sourceStream, DataFormats.XamlPackage, true);
			sourceStream.Position = 0;

			TextRange destRange = new TextRange(to.ContentEnd, to.ContentEnd);
			destRange.Load(sourceStream, DataFormats.XamlPackage);
		}
	}
}
