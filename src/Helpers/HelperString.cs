using System.Text;
using System.Text.RegularExpressions;

namespace Veldazo
{
	/// <summary>
	/// Builds and splits text: lines, lists and separated fields (the separator is a tab unless given)
	/// </summary>
	public static class HelperString
	{
		private const char DefaultSeparator = '\t';

		public static string AddLine(string text, string line)
		{
			return Add(text, line, "\r\n");
		}
		public static string AddWithComma(string text, string item)
		{
			return Add(text, item, ", ");
		}
		public static string AddWithSpace(string text, string item)
		{
			return Add(text, item, " ");
		}
		private static string Add(string text, string item, string separator)
		{
			if (string.IsNullOrEmpty(item))
				return text ?? "";
			if (string.IsNullOrEmpty(text))
				return item;
			return text + separator + item;
		}
		public static int FieldCount(string text)
		{
			return FieldCount(text, DefaultSeparator);
		}
		public static int FieldCount(string text, char separator)
		{
			if (string.IsNullOrEmpty(text))
				return 0;
			return text.Split(separator).Length;
		}
		public static string Field(string text, int index)
		{
			return Field(text, index, DefaultSeparator);
		}
		public static string Field(string text, int index, char separator)
		{
			if (string.IsNullOrEmpty(text) || index < 0)
				return "";
			string[] fields = text.Split(separator);
			if (index >= fields.Length)
				return "";
			return fields[index];
		}
		/// <summary>
		/// Pads the text on the left to the length, or keeps its last length characters
		/// </summary>
		public static string PadLeftTruncate(string text, int length, char padChar)
		{
			text = (text ?? "").PadLeft(length, padChar);
			return text.Substring(text.Length - length);
		}
		public static bool IsNumeric(string text)
		{
			if (string.IsNullOrEmpty(text))
				return false;
			foreach (char ch in text)
			{
				if (!char.IsDigit(ch))
					return false;
			}
			return true;
		}
		/// <summary>
		/// Removes the control characters but carriage return and line feed
		/// </summary>
		public static string RemoveControlChars(string text)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char ch in text)
			{
				if (!char.IsControl(ch) || ch == '\r' || ch == '\n')
					sb.Append(ch);
			}
			return sb.ToString();
		}
		public static string RemoveCarriageReturnLineFeed(string text)
		{
			return text.Replace("\r", "").Replace("\n", "");
		}
		public static string RemovePunctuationChars(string text)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char ch in text)
			{
				if (!char.IsPunctuation(ch))
					sb.Append(ch);
			}
			return sb.ToString();
		}
		/// <summary>
		/// "BalanceSheet" gives "Balance Sheet"
		/// </summary>
		public static string ExplodePascalCaseString(string text)
		{
			return Regex.Replace(text, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
		}
	}
}
