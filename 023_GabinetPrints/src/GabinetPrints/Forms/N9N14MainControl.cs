/*
 * Hosts the two N9/N14 pages stacked in one control and lets ShowPage switch which one is visible
 * and on top. GetPrint builds a new PrintN9N14, which both pages fill. SetPrint keeps a given
 * PrintN9N14 and loads it into both pages. SetChanges writes the pages back into that kept object,
 * so SetPrint must run before SetChanges. GetPreview names the print and attaches the contract
 * code, has GabonetPrintsManager render it as a list of FlowDocuments, and merges them with
 * ConvertToOne into one document whose page size and padding come from PrintSetting.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Forms
{
    public class N9N14MainControl : PrintBaseData
    {
        private PrintN9N14 _N9N14;
        private N9N14FirstPage _firstPage;
        private N9N14SecondPage _secondPage;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Page size is a base pair times a factor: in vertical orientation without A5 it is
        /// 374.08*3 = 1122.24 high by 264.64*3 = 793.92 wide; with CustomPrintA5 it is 748.16 by
        /// 529.28; horizontal orientation swaps height and width.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            bool useOriginalDocumentSizing = true;

            var document = new FlowDocument();
            document.TextAlignment = TextAlignment.Left;

            //pageheight
            double pageHeightInMilimiters = setting.PrintVerticalOrientation ? 374.08 : 264.64;
            //pagewidth
            double pageWidthInMilimiters = setting.PrintVerticalOrientation ? 264.64 : 374.08;

            if (!setting.CustomPrintA5)
            {
                document.PageHeight = pageHeightInMilimiters*3;
                document.PageWidth = pageWidthInMilimiters*3;
            }
            else
            {
                if (setting.CustomPrintA5 == useOriginalDocumentSizing)
                {
                    document.PageHeight = pageHeightInMilimiters*2 ;
                    document.PageWidth = pageWidthInMilimiters*2 ;
                }
            }

            // Margins are in millimetres and are converted to WPF's 1/96-inch units, e.g. 10 mm *
            // 96 / 25.4 ≈ 37.8.
            if (setting != null)
                document.PagePadding = new Thickness((setting.PrintLeftMargin*96/25.4),
                                                     (setting.PrintTopMargin*96/25.4),
                                                     (setting.PrintRightMargin*96/25.4),
                                                     (setting.PrintBottomMargin*96/25.4));

            // Each source document becomes its own Section with BreakPageBefore set, so every one
            // starts on a new page; ToList takes a copy of the block list before the blocks are
            // added to the section.
            foreach (var doc in docs)
            {
                Section section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(doc.Blocks.ToList());
                document.Blocks.Add(section);
            }
            return document;
        }

        /// <summary>
        /// The second page is added first and the first page last, then ShowPage(1) hides the
        /// second page and brings the first to the front.
        /// </summary>
        public N9N14MainControl()
        {
            InitializeComponent();
            _firstPage = new N9N14FirstPage(this);
            _secondPage = new N9N14SecondPage(this);
            this.Controls.Add(_secondPage);
            this.Controls.Add(_firstPage);
            ShowPage(1);
        }

        //Sprawdza prawidłowość pól - na razie nic nie sprawdza - wszystkie pola opcjonalne.
        public override string ValidateData()
        {
            return string.Empty;
        }
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            PrintBase printBase = GetPrint();
            PrintN9N14 print = (PrintN9N14)printBase;
            // The contract code is set on the print object before rendering, so it is part of the
            // preview.
            print.NfzContractNumber = nfzContractCode;
            List<FlowDocument> docs = GabonetPrintsManager.GeneratePreview(print, setting);
            return ConvertToOne(docs, setting);
        }

        public override PrintBase GetPrint()
        {
            // A fresh object is built on every call; the two pages fill separate fields of it.
            PrintN9N14 N9N14 = new PrintN9N14();
            _firstPage.GeneratePrintData(N9N14);
            _secondPage.GeneratePrintData(N9N14);
            SetPrintPreviewObject(N9N14);
            N9N14.PrintName = "Zaświadczenie o stanie zdrowia (N9/N14)";

            return N9N14;
        }

        public override void SetChanges()
        {
            _firstPage.GeneratePrintData(_N9N14);
            _secondPage.GeneratePrintData(_N9N14);
        }

        public override void SetPrint(PrintBase print)
        {
            _N9N14 = (PrintN9N14)print;
            _firstPage.SetPreviewForPrintData(_N9N14);
            _secondPage.SetPreviewForPrintData(_N9N14);
        }

        public void ShowPage(int pageNr)
        {
            // Page numbers other than 1 and 2 leave the current visibility unchanged.
            if (pageNr == 1)
            {
                _secondPage.Visible = false;
                _firstPage.Visible = true;
                _firstPage.BringToFront();
            }
            else if (pageNr == 2)
            {
                _firstPage.Visible = false;
                _secondPage.Visible = true;
                _secondPage.BringToFront();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MainUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "MainUserControl";
            this.Size = new System.Drawing.Size(694, 503);
            this.ResumeLayout(false);
        }

    }
}
