/*
 * Turns stored rich text into plain text for export and can keep the original RTF as an
 * attachment. MapFormattedText passes the input through NullIfWhiteSpace and returns non-RTF text
 * as it is. RTF input goes through IsEmptyRtf and ConvertRtfToText, which both load the markup
 * into a WinForms RichTextBox and read its Text. The RTF is added to the caller's attachment list
 * when the caller forces it, or when the markup is much longer than the text it yields.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlneLin.FlowDocuments;
using EDM2Export.Extensions;
using EDM2Export.Interfaces.Files;
using EHR.Import.Api.Commons;

namespace GabinetExport.Extensions
{
    public static class FormattedText
    {
        /// <summary>
        /// The encoding is UTF-16 little-endian and is set to throw on invalid bytes, so a decoded
        /// lone surrogate raises an exception, which the catch below handles.
        /// </summary>
        private static readonly System.Text.Encoding _utf16Enc = new System.Text.UnicodeEncoding(false, true, true);

        public static String MapFormattedText(this String text,
          List<ExportFile> attachements,
          String fileName, bool forceAddAsAttachement = false)
        {
            //zmapuj string. zwróc tekst i listę załączników
            String res = text.NullIfWhiteSpace();
            if (RtfManager.IsRtf(res))
            {
                if (!IsEmptyRtf(res))
                {
                    // The file descriptor is built before it is known whether it will be attached.
                    // Its name is the cleaned file name plus ".rtf", and it gets a fresh GUID id.
                    File file = new File
                        {
                            Name =
                                String.Format("{0}.rtf",
                                              fileName.CleanFileName()),
                            Description = fileName,
                            FileId = new FileId { Id = Guid.NewGuid().ToString() }
                        };

                    ExportFile rtfAttachment = null;
                    String rtfUnsubtraced = null;
                    try
                    {
                        // All whitespace is removed first, so formatting line breaks do not count
                        // toward the length comparison.
                        String sInput = Regex.Replace(res, @"\s", "");
                        rtfUnsubtraced = Regex.Replace(sInput, @"\\u(\d{3})\\'[0-9a-fA-F]{2}", match =>
                        {
                            String firstPart = match.Groups[1].Value;
                            	
                            // Three digits always fit in Int16. The two bytes in machine order are
                            // decoded as one UTF-16 code unit.
                            short parse = Int16.Parse(firstPart);
                            return _utf16Enc.GetString(BitConverter.GetBytes(parse));
                        });
                    }
                    catch {
                        // On any failure the raw markup is used for the length comparison.
                        rtfUnsubtraced = res;
                    }

                    res = ConvertRtfToText(res).NullIfWhiteSpace();
                    // The attachment is kept when forced, or when the cleaned markup exceeds the
                    // plain text by more than 752 characters. For example, 1000 against 200 gives
                    // 800 and attaches. When the plain text is empty, nothing is attached even if
                    // forced. The attachment stores the original input as UTF-8, not the cleaned
                    // markup.
                    if (res != null && (forceAddAsAttachement ||
                        (rtfUnsubtraced.Length - res.Length) > 752))
                    {
                        byte[] data = System.Text.Encoding.UTF8.GetBytes(text);
                        rtfAttachment = new EDM2Export.Interfaces.Files.ExportContentFile(file, data);
                        attachements.Add(rtfAttachment);
                    }
                }
                else
                    return null;
            }
            // For RTF input this is the converted plain text. Otherwise it is the input after
            // NullIfWhiteSpace.
            return res;
        }
        public static String ConvertRtfToText(String rtf)
        {
            // A RichTextBox is a WinForms control, so this runs wherever WinForms controls can be
            // created.
            using (var richTextBox = new RichTextBox()) // some place to strip off the crap
            {
                richTextBox.Rtf = rtf; // load the rtf content 
                return richTextBox.Text; //get the text from within the control - no more crap!
            }
        }

        public static bool IsEmptyRtf(String rtf)
        {
            if (String.IsNullOrEmpty(rtf))
                return true;

            String txt = ConvertRtfToText(rtf);
            // An RTF document is empty when its text, with all whitespace removed, has no
            // characters.
            txt = Regex.Replace(txt, @"\s", "");
            if (!String.IsNullOrEmpty(txt))
            {
                return txt.Length <= 0;
            }
            return true;
        }
    }
}
