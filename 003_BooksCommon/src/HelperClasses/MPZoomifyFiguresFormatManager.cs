/*
 * Turns a picture page into HTML for a Zoomify tile viewer. PreProcessHmlDoc reads the source page
 * as windows-1250 text and pulls out a stylesheet path and a description block. When both are
 * found it fills the stylesheet template from Constants; otherwise it fills a simpler template
 * that uses the caller's name and description. Both templates receive a tile list built from each
 * tile directory's imageproperties.xml and the images folder beside the executing assembly. The
 * static Extract methods are plain text scanners between fixed markers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using SelteTix;

namespace Books.Common.HelperClasses
{
    public class MPZoomifyFiguresFormatManager
    {
        /// <summary>
        /// Produces one object literal per directory, in list order, joined by commas. An empty
        /// list gives an empty string.
        /// </summary>
        private string GenerateTilesString(List<string> zoomifyFilePaths)
        {
            var list = new List<string>();
            foreach (var file in zoomifyFilePaths)
            {
                list.Add(GetTileString(file));
            }
            return string.Join(",", list.ToArray());
        }

        /// <summary>
        /// Example: for filePath C:\t\ with width 100 and height 50, the lines are "{", then type:
        /// "zoomifytileservice", then an empty line, then width: 100, and last height: 50,tilesUrl:
        /// "C:/t/"} on one line. Backslashes in the URL become forward slashes.
        /// </summary>
        private string GetTileString(string filePath)
        {
            string height;
            string width;
            SetImageSize(filePath, out height, out width);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine("{");
            builder.AppendLine("type: \"zoomifytileservice\",");
            builder.AppendLine();
            builder.AppendFormat("width: {0},", width);
            builder.AppendLine();
            builder.AppendFormat("height: {0},", height);
            builder.AppendFormat("tilesUrl: \"{0}\"}}", filePath.Replace("\\", "/"));

            return builder.ToString();
        }

        public string PreProcessHmlDoc(string imgname, string description, List<string> zoomifyFilePaths,
            Stream mpHtmlStream)
        {
            // The reader is not disposed here, so the stream stays open and remains the caller's
            // to close. Reading starts at the stream's current position.
            var sr = new StreamReader(mpHtmlStream, Encoding.GetEncoding("windows-1250"));

            var mpHtmlText = sr.ReadToEnd();
            var mpCssPath = ExtractCSSPathMPHtml(mpHtmlText);
            var mpDescription = ExtractDescriptionMPHtml(mpHtmlText);
            if (string.IsNullOrEmpty(mpCssPath) || string.IsNullOrEmpty(mpDescription))
            {
                return CreateSimpleVersionHtmlToShow(imgname, description, zoomifyFilePaths);
            }
            else
            {
                return CreateVersionWithMPCssHtmlToShow(imgname, zoomifyFilePaths, mpCssPath, mpDescription);
            }
        }

        private string CreateVersionWithMPCssHtmlToShow(string imgname, List<string> zoomifyFilePaths, string mpCssPath,
            string mpDescription)
        {
            // The images path is substituted with forward slashes, so an assembly in C:\app gives
            // the template C:/app/images/.
            string rPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var imagesPath = string.Format("{0}\\{1}\\", rPath, "images");

            var resultHtmlTextToDisplay = Constants.HtmlWithMPCss
                .Replace("@cssPath", mpCssPath)
                .Replace("@imgname", imgname)
                .Replace("@mpDescription", mpDescription)
                .Replace("@tiles", GenerateTilesString(zoomifyFilePaths))
                .Replace("@images", imagesPath.Replace("\\", "/"));

            return resultHtmlTextToDisplay;
        }

        private string CreateSimpleVersionHtmlToShow(string imgname, string description,
            List<string> zoomifyFilePaths)
        {
            string rPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var imagesPath = string.Format("{0}\\{1}\\", rPath, "images");

            var resultHtmlTextToDisplay = Constants.HtmlForPictures
                .Replace("@desc", string.Format("{0} {1}", imgname, description))
                .Replace("@imgname", imgname)
                .Replace("@imgdesc", description)
                .Replace("@tiles", GenerateTilesString(zoomifyFilePaths))
                .Replace("@images", imagesPath.Replace("\\", "/"));

            return resultHtmlTextToDisplay;
        }

        private void SetImageSize(string filePath, out string height, out string width)
        {
            XmlDocument imagePropertiesXml = new XmlDocument();
            // With XmlResolver set to null, the loader does not fetch DTDs or other external
            // resources that the file references.
            imagePropertiesXml.XmlResolver = null;

            try
            {
                // filePath is joined to the file name with no separator, so it must already end in
                // a backslash, as the paths from ExtractFileNameFromMPHtml do.
                imagePropertiesXml.Load(filePath + "imageproperties.xml");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Nie znaleziono imageproperties.xml");
            }

            height = imagePropertiesXml.DocumentElement.Attributes["HEIGHT"].Value;
            width = imagePropertiesXml.DocumentElement.Attributes["WIDTH"].Value;
        }

        /// <summary>
        /// Consumes the text up to and including the first end marker and returns the path between
        /// the markers plus a trailing backslash. Repeated calls therefore walk successive links
        /// and return null once no end marker remains. Example: a=FILE:\\img\p1&amp;withArrow=1
        /// returns img\p1\ and leaves =1 in textToSearch. Only the end marker's presence is
        /// checked, so the start marker must come before it.
        /// </summary>
        public static string ExtractFileNameFromMPHtml(ref string textToSearch)
        {
            string start = @"=FILE:\\";
            string end = "&withArrow";

            if (!textToSearch.Contains(end))
            {
                return null;
            }

            int startPos = textToSearch.IndexOf(start) + start.Length;
            int endPos = textToSearch.IndexOf(end);
            var extractedMPInternaPath = textToSearch.Substring(startPos, endPos - startPos) + "\\";

            textToSearch = textToSearch.Substring(endPos + end.Length);
            return extractedMPInternaPath;
        }

        public static string ExtractCSSPathMPHtml(string textToSearch)
        {
            string start = @"EMPBOOK://CSS/?";
            string end = @""" TYPE=""text/css";

            if (!textToSearch.Contains(end))
            {
                return null;
            }

            int startPos = textToSearch.IndexOf(start) + start.Length;
            int endPos = textToSearch.IndexOf(end);
            var extractedMPCSSPath = textToSearch.Substring(startPos, endPos - startPos);
            return extractedMPCSSPath;
        }

        /// <summary>
        /// Returns the block from the opening div through the first &lt;/p&gt; in the whole text,
        /// both tags included. Returns null when either tag is missing or that &lt;/p&gt; comes
        /// before the div.
        /// </summary>
        public static string ExtractDescriptionMPHtml(string textToSearch)
        {
            string start = "<div class=\"obrazek-opis\">";
            string end = "</p>";

            if (!textToSearch.Contains(end))
            {
                return null;
            }

            int startPos = textToSearch.IndexOf(start);
            int endPos = textToSearch.IndexOf(end) + end.Length;
            if (startPos < 0 || endPos < startPos)
            {
                return null;
            }
            var extractedDescription = textToSearch.Substring(startPos, endPos - startPos);
            return extractedDescription;
        }
    }
}
