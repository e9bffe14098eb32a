namespace GARMEVIO.Library.Share.Utility;

using System;

using System.Text.RegularExpressions;


public static class ValidateMethods
{
  private static string _emailRegexPattern = @"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,63}$";
  static Regex _emailRegex = new Regex(_emailRegexPattern, RegexOptions.IgnoreCase);

  /// <summary>
  /// Accepts one or more addresses separated by ';' and optional whitespace.
  /// </summary>
  public static  string MultipleEmailRegexPattern = @"^[a-zA-Z0-9'$^&*!._%+?#|-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}(?:;\s*[a-zA-Z0-9'$^&*!._%+?#|-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,})*$";

  /// <summary>
  /// TimeSpan(100) is 100 ticks, which is 10 microseconds, so long inputs can hit
  /// RegexMatchTimeoutException.
  /// </summary>
  public static  Regex _multilpeEmailRegex = new Regex(MultipleEmailRegexPattern, RegexOptions.IgnoreCase, new TimeSpan(100));

  public static bool IsValidEmail(string email)
  {
    // A null email throws ArgumentNullException from Regex.
    return _emailRegex.IsMatch(email);
  }

  public static bool IsValidMultipleEmail(string email)
  {
    return _multilpeEmailRegex.IsMatch(email);
  }
}
