/*
 * Merges WPF flow documents into one and turns flow documents into in-memory XPS documents. Each
 * merge wraps every source document's blocks in its own Section. Page geometry comes from fixed
 * pixel sizes at 96 per inch, from the first source document, or from print settings whose
 * millimetre margins are converted to pixels. The XPS methods build a package in a MemoryStream,
 * register it in PackageStore under a fresh URI and serialize the paginated flow document into it.
 * On any error they log it and return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Xps.Serialization;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using System.IO;
using System.IO.Packaging;
using GabinetDAO.UIObjects;
using System.Windows;
using GabinetPrints.Base;
using GabinetDAO.DataManagers.PrescriptionsManagers;

namespace GabinetPrints
{
    public class XpsManager
    {
        /// <summary>
        /// Paginates the flow document with its own page settings and writes it into a new
        /// in-memory XPS document using Normal compression.
        /// </summary>
        public static XpsDocument ConvertToXps(FlowDocument flowDocument)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                Package package = Package.Open(memoryStream, FileMode.Create, FileAccess.ReadWrite);
                Guid packageGuid = Guid.NewGuid();
                // A new Guid per call keeps the URI unique, so PackageStore.AddPackage does not
                // reject it as already registered by an earlier call.
                string packageUriString = "memorystream://" + packageGuid.ToString() + ".xps";
                Uri packageUri = new Uri(packageUriString);
                PackageStore.AddPackage(packageUri, package);
                XpsDocument doc = new XpsDocument(package, CompressionOption.Normal, packageUriString);
                XpsSerializationManager rsm = new XpsSerializationManager(
                    new XpsPackagingPolicy(doc), false);
                // The paginator splits the flow content into fixed pages, which SaveAsXaml writes
                // into the package.
                var paginatorSource = ((IDocumentPaginatorSource)flowDocument).DocumentPaginator;
                rsm.SaveAsXaml(paginatorSource);
                
                return doc;
            }
            catch (Exception e)
            {
                // Failures are logged and returned as null, so callers must check the result.
                SelteTix.SelteTix.LogError(e, "Error in XpsManager.ConvertToXps");
                return null;
            }
        }

        /// <summary>
        /// Merges documents onto an A4-width page with 50 px padding on every side, following each
        /// one's PageBreakBefore flag. It then serializes the result like ConvertToXps, but with
        /// SuperFast compression.
        /// </summary>
        public static XpsDocument ConvertFlowDocsToXps(params MyFlowDocument[] flowDocuments)
        {
            try
            {
                FlowDocument flowDocument = new FlowDocument();
                flowDocument.TextAlignment = System.Windows.TextAlignment.Left;

                // set document width to A4
                flowDocument.PageWidth = 793.92;
                // This is the page width less 96 px; a column width this wide keeps the content in
                // one column instead of several narrow ones.
                flowDocument.ColumnWidth = 697.92;
                flowDocument.PagePadding = new Thickness(50, 50, 50, 50);

                foreach (var document in flowDocuments)
                {
                    Section section = new Section();
                    section.BreakPageBefore = document.PageBreakBefore;
                    // ToList takes a snapshot first because adding a block to the section removes
                    // it from the source document's Blocks, which would otherwise change during
                    // enumeration. The source documents end up empty.
                    section.Blocks.AddRange(document.FlowDocument.Blocks.ToList());
                    flowDocument.Blocks.Add(section);
                }

                MemoryStream memoryStream = new MemoryStream();
                Package package = Package.Open(memoryStream, FileMode.Create, FileAccess.ReadWrite);
                Guid packageGuid = Guid.NewGuid();
                string packageUriString = "memorystream://" + packageGuid.ToString() + ".xps";
                Uri packageUri = new Uri(packageUriString);
                PackageStore.AddPackage(packageUri, package);
                XpsDocument doc = new XpsDocument(package, CompressionOption.SuperFast, packageUriString);
                XpsSerializationManager rsm = new XpsSerializationManager(
                    new XpsPackagingPolicy(doc), false);
                var paginatorSource = ((IDocumentPaginatorSource)flowDocument).DocumentPaginator;
                rsm.SaveAsXaml(paginatorSource);

                return doc;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in XpsManager.ConvertToXps");
                return null;
            }
        }

        /// <summary>
        /// Each document starts a new page, and the page height, width and padding are copied from
        /// the first document only.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            FlowDocument flowdoc = new FlowDocument();
            flowdoc.TextAlignment = System.Windows.TextAlignment.Left;
            // An empty list gives null here, while the one-argument overload returns an empty
            // document.
            if (docs.Count < 1)
            {
                return null;
            }
            flowdoc.PageHeight = docs.First().PageHeight;
            flowdoc.PageWidth  = docs.First().PageWidth;
            flowdoc.PagePadding = docs.First().PagePadding;
            

            foreach (FlowDocument document in docs)
			{
                Section section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(document.Blocks.ToList());
                flowdoc.Blocks.Add(section);
			}
            
            return flowdoc;
        }

        public static FlowDocument ConvertReccCardsToOne(List<FlowDocument> docs, PrintSetting ps)
        {
            FlowDocument flowdoc = new FlowDocument();
            // With PrescOwnSize the page size comes from the first document, so an empty list
            // throws here, and the padding stays at the FlowDocument default.
            if(ps.PrescOwnSize)
            {
                flowdoc.PageHeight = docs[0].PageHeight;
                flowdoc.PageWidth = docs[0].PageWidth;
            }
            else
            {
                // Otherwise the page is a portrait 793.92 by 1122.24 px and only the left and top
                // padding are set, converting millimetres at 96 px per inch. For example, 10 mm
                // gives 10 / 25.4 * 96 = 37.8 px.
                flowdoc.PageHeight = 1122.24;
                flowdoc.PageWidth = 793.92;
                flowdoc.PagePadding = new Thickness(ps.PrescMarginLeft / 25.4 * 96, ps.PrescMarginTop / 25.4 * 96, 0, 0);
            }
            flowdoc.TextAlignment = System.Windows.TextAlignment.Left;
            foreach (var document in docs)
            {
                Section section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(document.Blocks.ToList());
                flowdoc.Blocks.Add(section);
            }

            return flowdoc;
        }

        /// <summary>
        /// Uses landscape pages, 1122.24 px wide by 793.92 px high, with 2 px padding, and starts
        /// each document on a new page.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs)
        {
            FlowDocument flowdoc = new FlowDocument();
            flowdoc.TextAlignment = System.Windows.TextAlignment.Left;

            flowdoc.PageHeight = 793.92;
            flowdoc.PageWidth = 1122.24;
            flowdoc.PagePadding = new Thickness(2);
            
            foreach (FlowDocument document in docs)
            {
                Section section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(document.Blocks.ToList());
                flowdoc.Blocks.Add(section);
            }

            return flowdoc;
        }

        /// <summary>
        /// Page size and base padding come from the setting, the extra margin in millimetres is
        /// added to all four sides, and each document starts a new page.
        /// </summary>
        public static XpsDocument ConvertFlowDocsToXpsPrescs(PrintSetting setting, double margin, params MyFlowDocument[] flowDocuments)
        {
            try
            {
                FlowDocument flowDocument = new FlowDocument();
                flowDocument.TextAlignment = System.Windows.TextAlignment.Left;

                // Without a setting the page is landscape with 2 px padding, and the margin
                // argument is not used.
                if (setting == null)
                {
                    flowDocument.PageHeight = 793.92; //210x297
                    flowDocument.PageWidth = 1122.24;
                    flowDocument.PagePadding = new Thickness(2);
                }
                else
                {
                    flowDocument.PageHeight = PrescriptionManager.GetPrescHeight(setting);
                    flowDocument.PageWidth = PrescriptionManager.GetPrescWidth(setting);
                    flowDocument.PagePadding = new Thickness(0, 0, 0, 0);
                    double top = 0;
                    double bottom = 0;
                    double left = 0;
                    double right = 0;

                    // Setting margins apply only to the standard size and to layouts other than
                    // three per page. Otherwise the base padding stays 0 and only the extra margin
                    // pads the page.
                    if (!setting.PrescOwnSize && setting.PrescPrescsPerPage != 3)
                    {
                        top = setting.PrescMarginTop / 25.4 * 96;
                        left = setting.PrescMarginLeft / 25.4 * 96;

                        if (setting.PrescPrescsPerPage == 1)
                        {
                            // With one prescription per page, the bottom and right padding shrink
                            // the content area to 360 px wide by 790 px high from the top-left
                            // margin. For a 793.92 px wide page and a 37.8 px left margin, right =
                            // 793.92 - 37.8 - 360 = 396.12.
                            bottom = flowDocument.PageHeight - top - 790;
                            right = flowDocument.PageWidth - left - 360;
                            // These values are clamped at 0 so that a small page or large margins
                            // cannot produce negative padding.
                            if (bottom < 0)
                            {
                                bottom = 0;
                            }
                            if (right < 0)
                            {
                                right = 0;
                            }
                        }
                    }
                    margin = 96 * margin / 25.4; //margin v mm preracunan v pixle
                    // For example, a 5 mm margin adds 18.9 px to each side on top of the base
                    // padding.
                    flowDocument.PagePadding = new Thickness(left + margin, top + margin, right + margin, bottom + margin);   
                }

                
                foreach (var document in flowDocuments)
                {
                    Section section = new Section();
                    section.BreakPageBefore = true;
                    section.Blocks.AddRange(document.FlowDocument.Blocks.ToList());
                    flowDocument.Blocks.Add(section);
                }

                // Setting the column width to the page width keeps a single column across the
                // content area for every setting branch.
                flowDocument.ColumnWidth = flowDocument.PageWidth;

                MemoryStream memoryStream = new MemoryStream();
                Package package = Package.Open(memoryStream, FileMode.Create, FileAccess.ReadWrite);
                Guid packageGuid = Guid.NewGuid();
                string packageUriString = "memorystream://" + packageGuid.ToString() + ".xps";
                Uri packageUri = new Uri(packageUriString);
                PackageStore.AddPackage(packageUri, package);
                XpsDocument doc = new XpsDocument(package, CompressionOption.SuperFast, packageUriString);
                XpsSerializationManager rsm = new XpsSerializationManager(
                    new XpsPackagingPolicy(doc), false);
                var paginatorSource = ((IDocumentPaginatorSource)flowDocument).DocumentPaginator;
                rsm.SaveAsXaml(paginatorSource);

                return doc;
            }
            catch (Exception e)
            {
                // Any error, including one from the PrescriptionManager size lookups, is logged
                // and yields null.
                SelteTix.SelteTix.LogError(e, "Error in XpsManager.ConvertToXps");
                return null;
            }
        }
    }
}
