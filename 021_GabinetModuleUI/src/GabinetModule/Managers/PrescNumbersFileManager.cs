/*
 * Turns prescription-number XML documents into flat lists of numbers, and loads such documents
 * from .xml files or zipped .xmz files. GetPrescnumbers picks a reader by the root element. NR_REC
 * and other komunikat messages hold number ranges, which pass through Block objects to
 * CalculateNumbers. Roots named recepty and wydruk list their numbers directly. CalculateNumbers
 * expands each range, appends a check digit from the validator, and may ask the user whether to
 * continue past 2000 numbers. Any failure, or a refused prompt, ends as a null list.
 */
using ErrorLogger;
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;
using Validators_MP;

namespace GabinetModule.Managers
{
    public class PrescNumbersFileManager
    {
        public static List<string> GetPrescnumbers(XElement data)
        {
            try
            {
                // The komunikat root is matched by local name, so any namespace is accepted;
                // recepty and wydruk below must carry no namespace.
                if (data.Name.LocalName == "komunikat")
                {
                    XAttribute type = data.Attribute("typ");
                    if (type != null && type.Value == "NR_REC")
                        return GetNumbersFromNrRec(data);

                    return GetNumbersFromKomunikat(data);
                }

                if (data.Name == "recepty")
                    return GetNumbersFromRecepty(data);

                if (data.Name == "wydruk")
                    return GetNumbersFromWydruk(data);

                else
                    throw new Exception(String.Format("incorrect format : {0}", data.Name));
            }
            catch (Exception ex)
            {
                // Unsupported roots, and missing elements or attributes in any reader, end here as
                // a logged null.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }


        private static List<string> GetNumbersFromNrRec(XElement xe)
        {

            // Child elements are looked up in the root's default namespace, while attributes are
            // unqualified; swiadczeniodawca is tried first, then osoba_upr_ind, and when neither
            // exists the empty block list yields an empty result.
            XNamespace ns = xe.GetDefaultNamespace();
            XElement s1 = xe.Element(ns + "swiadczeniodawca");
            List<Block> result = new List<Block>();

            if (s1 == null)
                s1 = xe.Element(ns + "osoba_upr_ind");

            if (s1 != null)
                result = s1.Element(ns + "osoba_upr").Elements(ns + "zakres_numerow").Select(s =>
                new Block
                {
                    NumberFrom = s.Attribute("nr-pocz").Value,
                    NumberTo = s.Attribute("nr-konc").Value
                }).ToList<Block>();

            return GetNumbersFromBlocks(result);

        }


        private static List<string> GetNumbersFromKomunikat(XElement xe)
        {
            // Unlike the NR_REC reader, this one looks up elements without a namespace.
            var blocks = xe.Element("wniosek").Elements("bloczki").Select(s =>
               new Block
               {
                   NumberFrom = s.Attribute("nr_recepty_od").Value,
                   NumberTo = s.Attribute("nr_recepty_do").Value
               }).ToList<Block>();

            return GetNumbersFromBlocks(blocks);
        }


        private static List<string> GetNumbersFromBlocks(List<Block> blocks)
        {
            List<string> result = new List<string>();
            foreach (var block in blocks)
            {
                var rs = CalculateNumbers(block.NumberFrom, block.NumberTo);
                // A refused prompt for any block discards the numbers of all blocks.
                if (rs == null) return null;

                result.AddRange(rs);
            }
            return result;
        }

        private class Block
        {
            private string _numberFrom;
            private string _numberTo;

            public string NumberFrom
            {
                get { return _numberFrom; }
                set { _numberFrom = value; }
            }

            public string NumberTo
            {
                get { return _numberTo; }
                set { _numberTo = value; }
            }
        }

        /// <summary>
        /// Metoda zwraca listę numerów pomiędzy numerStart a numerEnd włączenie z wstawioną wyliczoną cyfrą kontrolną
        /// </summary>
        /// <param name="numberStart"></param>
        /// <param name="numberEnd"></param>
        /// <returns></returns>
        public static List<string> CalculateNumbers(string numberStart, string numberEnd)
        {
            try
            {
                // Worked example for 20 characters: the prefix is characters 0-1, the counter is
                // the 16 digits at 2-17, and the digit at 18 is reused. A start counter of 5 and
                // an end counter of 7 yield three numbers, each made of prefix, zero-padded
                // counter, that digit and a computed check digit. Longer numbers use a 4-character
                // prefix and the digit at index 20.
                decimal counter = numberStart.Length == 20 ? decimal.Parse(numberStart.Substring(2, 16)) : decimal.Parse(numberStart.Substring(4, 16));
                decimal lastCounter = numberEnd.Length == 20 ? decimal.Parse(numberEnd.Substring(2, 16)) : decimal.Parse(numberEnd.Substring(4, 16));
                decimal digit = decimal.Parse(numberEnd.Length == 20 ? numberStart.Substring(18, 1) : numberStart.Substring(20, 1));
                var prefix = numberStart.Length == 20 ? numberStart.Substring(0, 2) : numberStart.Substring(0, 4);

                var result = new List<string>();
                var i = 0;
                // If the end counter is below the start counter, the list comes back empty.
                while (counter <= lastCounter)
                {
                    // The prompt appears once, before the 2001st number, and answering No discards
                    // everything built so far.
                    if (i == 2000)
                        if (MpMessageBox.Show("Podany zakres zawiera więcej niż 2000 numerów. Czy chcesz kontynuowac?", "Gabinet", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                            return null;

                    var fullNumber = string.Format("{0}{1:0000000000000000}{2}", prefix, counter, digit);
                    result.Add(string.Format("{0}{1}", fullNumber, Validators.GetLastPrescNumberDigit(fullNumber)));
                    counter++;
                    i++;
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // The exception is rethrown after logging, so direct callers of this public method
                // receive it.
                throw;
            }
        }

        private static List<string> GetNumbersFromRecepty(XElement xe)
        {
            // Each n element under lekarz is already a complete number and is taken as is, with no
            // check digit added.
            return xe.Element("lekarz").Elements("n").Select(s => s.Value).ToList();
        }

        private static List<string> GetNumbersFromWydruk(XElement xe)
        {
            List<string> result = new List<string>();
            // Numbers from all pula elements are concatenated in document order.
            xe.Element("lekarz").Elements("pula").ToList().ForEach(x =>
            {
                result.AddRange(x.Elements("numer").Select(s => s.Value).ToList());
            });
            return result;
        }

        /// <summary>
        /// Metoda zwraca zawartość pliku (xmz lub xml) w postaci obiektu XElement lub null gdy niepowodzenie 
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static XElement GetContent(string path)
        {
            // FileInfo is created outside the try, so a malformed path throws to the caller
            // instead of returning null; the extension test ignores case, and any other extension
            // is parsed as plain XML.
            FileInfo fi = new FileInfo(path);
            try
            {
                return fi.Extension.ToLower() == ".xmz" ? UnzipContractFile(path) : LoadXmlFile(path);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        private static XElement LoadXmlFile(string path)
        {
            var settings = new System.Xml.XmlReaderSettings
            {
                DtdProcessing = System.Xml.DtdProcessing.Parse,
                XmlResolver = null
            };
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(path, settings))
            {
                return XElement.Load(reader);
            }
        }

        private static XElement UnzipContractFile(string zippedXmlFile)
        {

            // Only the first entry of the archive is parsed and returned, and an archive with no
            // entries gives null.
            using (ZipFile zip = ZipFile.Read(zippedXmlFile))
                foreach (ZipEntry e in zip)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        e.Extract(ms);

                        // The extracted bytes are copied into a fresh stream that is positioned at
                        // its start for the reader.
                        using (MemoryStream sourceStream2 = new MemoryStream(ms.ToArray()))
                        using (System.Xml.XmlTextReader xlsXmlReader = new System.Xml.XmlTextReader(sourceStream2))
                        {
                            xlsXmlReader.XmlResolver = null;
                            // Skips the declaration and leading whitespace so that XElement.Load
                            // starts at the root element.
                            xlsXmlReader.MoveToContent();
                            XElement xelm = XElement.Load(xlsXmlReader);

                            return xelm;
                        }
                    }
                }

            return null;
        }
    }
}
