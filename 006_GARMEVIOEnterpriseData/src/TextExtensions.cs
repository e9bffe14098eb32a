using System.Text;

namespace GARMEVIO.Enterprise.Data
{
	internal static class TextExtensions
	{
		/// <summary>
		/// Pads a number on the left with zeros to the given width, e.g. 42 to 000042. A longer
		/// number is left as it is.
		/// </summary>
		public static string ZeroPad(this string value, int width)
		{
			return value.PadLeft(width, '0');
		}

		/// <summary>
		/// Turns a field name into display text: underscores become spaces, a word starts at each
		/// capital that follows a small letter or digit, and the first letter is capitalised, e.g.
		/// itemNumber to Item Number.
		/// </summary>
		public static string FormatFieldText(this string name)
		{
			if (string.IsNullOrEmpty(name))
				return name;

			var text = new StringBuilder(name.Length + 8);
			for (var i = 0; i < name.Length; i++)
			{
				var c = name[i];
				if (c == '_')
				{
					text.Append(' ');
					continue;
				}
				if (i > 0 && char.IsUpper(c) && char.IsLetterOrDigit(name[i - 1]) && !char.IsUpper(name[i - 1]))
					text.Append(' ');
				text.Append(i == 0 ? char.ToUpperInvariant(c) : c);
			}
			return text.ToString();
		}
	}
}
