using System;
using System.Linq;

namespace GARMEVIO.Library.Share
{
  /// <summary>
  /// String helpers; the parsers answer null instead of throwing when the text is no such value.
  /// </summary>
  public static class StringExtensions
  {
    public static int? ParseInt(this string value)
    {
      return int.TryParse(value, out var result) ? result : (int?)null;
    }

    public static bool? ParseBool(this string value)
    {
      return bool.TryParse(value, out var result) ? result : (bool?)null;
    }

    public static bool IsNullOrWhitespace(this string value)
    {
      return string.IsNullOrWhiteSpace(value);
    }

    public static bool HasValue(this string value)
    {
      return !string.IsNullOrWhiteSpace(value);
    }

    /// <summary>
    /// Keeps only the letters and digits of the text, in order; null stays null.
    /// </summary>
    public static string FilterAlphanumeric(this string value)
    {
      return value == null ? null : new string(value.Where(char.IsLetterOrDigit).ToArray());
    }
  }
}
