using System;

namespace GARMEVIO.Library.Share
{
  /// <summary>
  /// Parsing that answers null instead of throwing when the text is no such value.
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
  }
}
