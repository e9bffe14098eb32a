/*
 * Checks one email address, or a semicolon-separated list of them, against case-insensitive
 * regular expressions.
 */
namespace GARMEVIO.Library.Share.Utility;

using System;

using System.Text.RegularExpressions;


public static class ValidateMethods
{
  /// <summary>
  /// The top-level domain must be 2 to 63 letters, and this pattern's regex has no match timeout.
  /// </summary>
  private static string _emailRegexPattern = @"^[A-Z0-9._%+-]+@[A-Z0-9.-]+\.[A-Z]{2,63}$";
  static Regex _emailRegex = new Regex(_emailRegexPattern, RegexOptions.IgnoreCase);

  public static  string MultipleEmailRegexPattern = @"^[a-zA-Z0-9'$^&*!._%+?#|-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}(?:;\s*[a-zA-Z0-9'$^&*!._%+?#|-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,})*$";

  /// <summary>
  /// The match timeout is 100 milliseconds; inputs that exceed it raise
  /// RegexMatchTimeoutException.
  /// </summary>
  public static  Regex _multilpeEmailRegex = new Regex(MultipleEmailRegexPattern, RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(100));

  public static bool IsValidEmail(string email)
  {
    // A null email makes IsMatch throw ArgumentNullException.
    return _emailRegex.IsMatch(email);
  }

  public static bool IsValidMultipleEmail(string email)
  {
    return _multilpeEmailRegex.IsMatch(email);
  }
}
