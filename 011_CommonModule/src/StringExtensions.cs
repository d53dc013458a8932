/*
 * String helpers for regex matching, HTML tag and entity cleanup, truncation for display, and word
 * wrapping at a fixed row length.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace CommonModule
{
	public static class StringExtensions
	{
		#region Match

		/// <summary>
		/// A new Regex is built on every call. A null str throws from Match.
		/// </summary>
		public static bool MatchRegex(this string str, string pattern)
		{
			Regex regex = new Regex(pattern);
			Match match = regex.Match(str);
			return match.Success;
		}

		#endregion

		#region String extensions

		public static string ReplaceHtmlEntities(this string html)
		{			
			return html.ReplaceEntities();
		}

		public static string ReplaceSymbols(this string text)
		{
			// The three Symbol-font tags are rewritten to Greek letters before HtmlDecode runs.
			// Decoding first would leave other encoded text to be decoded as well.
			string newString = text
				.Replace("<FONT FACE=\"Symbol\">m</FONT>", "μ")
				.Replace("<FONT FACE=\"Symbol\">b</FONT>", "β")
				.Replace("<FONT FACE=\"Symbol\">a</FONT>", "α")
				.Replace("&micro;", "μ");
			return HttpUtility.HtmlDecode(newString);
		}

		public static string StripHtmlTags(this string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return string.Empty;
			}

			// Matches opening, closing and self-closing tags, including attributes that are quoted
			// or unquoted. Singleline lets quoted attribute values span line breaks. Text between
			// tags is kept.
			Regex tags = new Regex(@"</?\w+((\s+\w+(\s*=\s*(?:"".*?""|'.*?'|[^'"">\s]+))?)+\s*|\s*)/?>", RegexOptions.Singleline);
			return tags.Replace(text, string.Empty);
		}

		/// <summary>
		/// Cutting string to maxlength
		/// </summary>
		public static string GetString(string str, int maxLength)
		{
			if (string.IsNullOrEmpty(str))
			{
				return string.Empty;
			}

			// A negative maxLength makes Substring throw.
			if (str.Length > maxLength)
			{
				return str.Substring(0, maxLength);
			}
			else
				return str;
		}

		public static string GetUIString(this string str, int maxLength)
		{
			if (string.IsNullOrEmpty(str))
			{
				return string.Empty;
			}

			if (str.Length > maxLength)
			{
				// A cut string grows to maxLength + 3 characters because of the appended ellipsis.
				return str.Substring(0, maxLength) + "...";
			}
			else
				return str;
		}

		/// <summary>
		/// Wraps words greedily, appending each word with a trailing space that counts toward the
		/// next length check. A word longer than rowLength is cut, and its tail goes to the back of
		/// the queue. Example with rowLength 4 and the input "abcdef": the queue first yields
		/// "abcd", and "ef" is enqueued. The check 5+2&gt;4 then breaks the line, giving "abcd " on
		/// one line and "ef " on the next.
		/// </summary>
		public static string SplitLineToMultiline(this string input, int rowLength)
		{
			StringBuilder resultBuilder = new StringBuilder();
			StringBuilder lineBuilder = new StringBuilder();
			var words = new Queue<string>(input.Split(' '));
			while (words.Count > 0)
			{
				var nextWord = words.Dequeue();
				//Break long words
				if (nextWord.Length > rowLength)
				{
					string newWord = nextWord.Substring(0, rowLength);
					var tail = nextWord.Substring(rowLength);

					//enqueue the tail
					nextWord = newWord;
					words.Enqueue(tail);
				}

				//Test the length
				if (lineBuilder.Length + nextWord.Length > rowLength)
				{
					// When the first word is already too long, this can emit an empty first line,
					// because the check runs even while lineBuilder is still empty.
					resultBuilder.AppendLine(lineBuilder.ToString());
					lineBuilder = new StringBuilder();	
				}                

				lineBuilder.Append(nextWord + " ");
			}

			resultBuilder.Append(lineBuilder);
			return resultBuilder.ToString();
		}

		#endregion		
	}
}
