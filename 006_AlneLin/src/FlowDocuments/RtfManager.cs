/*
 * Helpers for RTF strings that use WPF documents. ConvertRtfToText loads the RTF into a TextRange
 * over an empty Paragraph and reads back its plain text, returning an empty string if loading
 * throws. IsEmptyRtf uses that text to treat RTF with no non-whitespace characters as empty. IsRtf
 * checks only whether the string begins with an RTF header.
 */
using System;
using System.Text;
using System.Windows.Documents;
using System.Windows;
using System.IO;
using System.Text.RegularExpressions;


namespace AlneLin.FlowDocuments
{
    public static class RtfManager
    {
        public static bool IsEmptyRtf(string rtf)
        {
            if (string.IsNullOrEmpty(rtf))
            {
                return true;
            }

            string text = ConvertRtfToText(rtf);

            // All whitespace is removed, so an RTF document holding only spaces and paragraph
            // marks counts as empty.
            text = Regex.Replace(text, @"\s", "");
            if (!string.IsNullOrEmpty(text) && text.Length>0)
            {
                return false;
            }
            else 
            {
                return true;
            }
        }


        
    public static string ConvertRtfToText(this string rtf)
        {
            try
            {
                MemoryStream memoryStreamRtf = new MemoryStream();
                Byte[] buffRtf;

                buffRtf = System.Text.Encoding.UTF8.GetBytes(rtf);



                memoryStreamRtf.Write(buffRtf, 0, buffRtf.Length);
                memoryStreamRtf.Position = 0;


                Paragraph paragraph = new Paragraph();
                TextRange range = new TextRange(paragraph.ContentStart, paragraph.ContentEnd);
                // If the content cannot be loaded as RTF, Load throws and the catch returns an
                // empty string, so IsEmptyRtf reports such input as empty.
                range.Load(memoryStreamRtf, DataFormats.Rtf);
                return range.Text;
            }
            catch (Exception)
            {
                return string.Empty;
            }
            

           
        }

    /// <summary>
    /// Matches optional leading whitespace, an opening brace, one or more backslashes and "rtf".
    /// For example, "{\rtf1" matches while plain text does not.
    /// </summary>
    private const string rtfPattern = @"^\s*\{\\+rtf.*";

    public static bool IsRtf(this string txt)
    {
      if (string.IsNullOrEmpty(txt))
      {
        return false;
      }

      return Regex.IsMatch(txt, rtfPattern);
    }
  }
}
