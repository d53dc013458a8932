/*
 * Renders WPF paginated content into an in-memory XPS package and returns its bytes. The three
 * public methods only take the paginator from a raw, fixed or flow source. All of them share
 * Generate, which registers a fresh package under a unique URI and writes the pages with the given
 * print ticket. It then closes the document and package so the stream is complete, and unregisters
 * the URI even when writing fails.
 */
using System;
using System.IO;
using System.Windows.Documents;
using System.IO.Packaging;
using System.Printing;
using System.Windows.Xps.Packaging;
using System.Windows.Xps;

namespace GabinetExport.PrintHelpers
{
    public class XpsDocFactory : IXpsDocFactory
    {
        public XpsDoc FromDocumentPaginator(DocumentPaginator paginator, PrintTicket printTicket)
        {
            return Generate(paginator, printTicket);
        }


        public XpsDoc FromFixedDocument(FixedDocument document, System.Printing.PrintTicket printTicket)
        {
            return Generate(document.DocumentPaginator, printTicket);
        }

        public XpsDoc FromFlowDocument(FlowDocument document, System.Printing.PrintTicket printTicket)
        {

            return Generate(((IDocumentPaginatorSource)document).DocumentPaginator, printTicket);
        }

        private XpsDoc Generate(DocumentPaginator paginator, PrintTicket printTicket)
        {
            // A new GUID on each call keeps repeated or concurrent calls from colliding in the
            // process-wide PackageStore.
            Uri packageUri = new Uri(string.Format("temp://{0}", Guid.NewGuid().ToString()));

            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (Package package = Package.Open(memoryStream, FileMode.CreateNew))
                {
                    // XpsDocument finds the package through this URI, so it must be registered
                    // before the document is created.
                    PackageStore.AddPackage(packageUri, package);

                    try
                    {
                        using (XpsDocument document = new XpsDocument(package, CompressionOption.NotCompressed, packageUri.ToString()))
                        {
                            var writer = XpsDocument.CreateXpsDocumentWriter(document);
                            writer.Write(paginator, printTicket);
                            // Closing the document flushes its parts into the package, and closing the
                            // package writes them and the zip directory to the stream; reading the
                            // stream before this would give an incomplete package.
                            document.Close();
                            package.Close();

                            var bytes = memoryStream.ToArray();
                            return new XpsDoc(bytes);
                        }
                    }
                    finally
                    {
                        // Removing the registration in finally keeps a failed write from leaving
                        // the package in the store.
                        PackageStore.RemovePackage(packageUri);
                    }
                }
            }
        }
    }
}
