using System;

namespace GARMEVIO.Library.Share
{
  /// <summary>
  /// Argument checks that throw at once and hand the checked value back, so a call can check and assign in one line.
  /// </summary>
  public static class ArgumentExtensions
  {
    public static string AssertNotNullOrWhitespace(this string value, string name = null)
    {
      if (string.IsNullOrWhiteSpace(value))
      {
        throw new ArgumentException("Value may not be null or whitespace.", name ?? nameof(value));
      }
      return value;
    }

    public static T AssertNotNull<T>(this T value, string name = null) where T : class
    {
      if (value == null)
      {
        throw new ArgumentNullException(name ?? nameof(value));
      }
      return value;
    }

    public static Guid AssertNotEmpty(this Guid value, string name = null)
    {
      if (value == Guid.Empty)
      {
        throw new ArgumentException("Value may not be an empty Guid.", name ?? nameof(value));
      }
      return value;
    }

    public static int AssertGreaterThanOrEqualTo(this int value, int min, string name = null)
    {
      if (value < min)
      {
        throw new ArgumentOutOfRangeException(name ?? nameof(value), value, $"Value must be at least {min}.");
      }
      return value;
    }
  }
}
