/*
 * Contract for building an XpsDoc from a fixed document, a flow document or a paginator, each with
 * a print ticket.
 */
using System.Printing;
using System.Windows.Documents;

namespace GabinetExport.PrintHelpers
{
    public interface IXpsDocFactory
    {
        XpsDoc FromFixedDocument(FixedDocument document, PrintTicket printTicket);

        XpsDoc FromFlowDocument(FlowDocument document, PrintTicket printTicket);

        XpsDoc FromDocumentPaginator(DocumentPaginator paginator, PrintTicket printTicket);
    }
}
