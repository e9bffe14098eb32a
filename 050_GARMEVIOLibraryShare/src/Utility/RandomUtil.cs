namespace GARMEVIO.Library.Share.Utility;
using System;
using System.Linq;
using System.Text;

public static class RandomUtil
{
  private static readonly Random RandomGen = new Random();

  public static TTypeEnum RandomEnum<TTypeEnum>()
  {
    var items = Enum.GetValues(typeof(TTypeEnum));
    // Picks uniformly from the declared values; a value that is declared twice has double the
    // weight.
    var index = RandomInt(items.Length);
    var enumValue = Enum.ToObject(typeof(TTypeEnum), items.GetValue(index));
    return (TTypeEnum)enumValue;
  }

  /// <summary>
  /// Provides a random DateTime, rounded to the nearest second (to be SQL friendly)
  /// </summary>
  /// <param name="maxHoursOffsetFromNow">How for back from now the date may be (defaulted to last 180 days)</param>
  /// <returns>DateTime</returns>
  public static DateTime RandomSqlDate(int maxHoursOffsetFromNow = 24 * 180)
  {
    // The offset is whole hours in [0, max), so the result is never in the future, e.g. the
    // default 4320 covers about 180 days back.
    var randomHourOffset = RandomGen.Next(maxHoursOffsetFromNow);

    var date = DateTime.Now.AddHours(-1 * randomHourOffset);

    // Remove milliseconds to be SQL compliant
    return new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second);
  }

  /// <summary>
  /// Provides a random DateTime (includes milliseconds)
  /// </summary>
  /// <param name="maxHoursOffsetFromNow">How for back from now the date may be (defaulted to last 180 days)</param>
  /// <returns>DateTime</returns>
  public static DateTime RandomDate(int maxHoursOffsetFromNow = 24 * 180)
  {
    // Whole-hour offsets; minutes and seconds follow the current time.
    var randomHourOffset = RandomGen.Next(maxHoursOffsetFromNow);

    var date = DateTime.Now.AddHours(-1 * randomHourOffset);

    return date;
  }

  /// <summary>
  /// Provides a random DateTimeOffset
  /// </summary>
  /// <param name="maxHoursOffsetFromNow">How for back from now the date may be (defaulted to last 180 days)</param>
  /// <returns>DateTimeOffset</returns>
  public static DateTimeOffset RandomDateOffset(int maxHoursOffsetFromNow = 24 * 180)
  {
    var randomHourOffset = RandomGen.Next(maxHoursOffsetFromNow);

    var date = DateTimeOffset.Now.AddHours(-1 * randomHourOffset);

    return date;
  }

  public static byte RandomByte(int max = 255)
  {
    if(max > 255 || max < 0)
    {
      throw new ArgumentOutOfRangeException(nameof(max));
    }

    // Next is exclusive at the top, so max + 1 makes max itself a possible result.
    return (byte)RandomGen.Next(max + 1);
  }

  public static int RandomInt(int lessThan = int.MaxValue)
  {
    // lessThan must be positive, or 0, which always returns 0; the result never reaches lessThan.
    return RandomGen.Next(lessThan);
  }

  /// <summary>
  /// Provides a random boolean value.
  /// </summary>
  /// <returns>bool</returns>
  public static bool RandomBool()
  {
    return RandomGen.Next(2) == 1;
  }

  /// <summary>
  /// Picks a random string of characters which are ASCII friendly.
  /// </summary>
  /// <param name="length">The length.</param>
  /// <returns>A string</returns>
  public static string RandomString(int length)
  {
    // Bytes above 127 decode to '?' in ASCII, and control characters can appear.
    var randomNumbers = new byte[length];
    RandomGen.NextBytes(randomNumbers);
    return Encoding.ASCII.GetString(randomNumbers, 0, length);
  }

  /// <summary>
  /// Provides a random decimal value.
  /// </summary>
  /// <param name="maxValue">The max value possible</param>
  /// <returns>decimal)</returns>
  public static decimal RandomDecimalValue(decimal maxValue = decimal.MaxValue)
  {
    // The double cast limits precision, and Convert.ToDecimal can overflow for values near
    // decimal.MaxValue.
    var number = RandomGen.NextDouble() * (double)maxValue;
    var decimalVal = Convert.ToDecimal(number);
    return decimalVal;
  }

  /// <summary>
  /// Provides a random decimal value.
  /// </summary>
  /// <param name="precision">The precision.</param>
  /// <param name="scale">The scale.</param>
  /// <returns>decimal)</returns>
  public static decimal RandomDecimalValue(int precision, int scale)
  {
    // Integer digits are precision minus scale, e.g. (5,2) gives up to 999 before rounding to 2
    // decimals.
    var rangePrecision = precision - scale;
    var precisionMax = Math.Pow(10, rangePrecision) - 1;

    var number = RandomGen.NextDouble() * precisionMax;
    var decimalVal = Convert.ToDecimal(number);
    var roundedDecimal = decimal.Round(decimalVal, scale);

    return roundedDecimal;
  }

  public static double RandomDouble(double maxValue = double.MaxValue)
  {
    return RandomGen.NextDouble() * maxValue;
  }

  public static decimal RandomMoneyValue(double maxValue)
  {
    var number = RandomGen.NextDouble() * maxValue;
    // Rounded to 4 decimal places.
    var money = Math.Round(Convert.ToDecimal(number), 4);
    return money;
  }

  /// <summary>
  /// Provides a random email.
  /// </summary>
  /// <param name="usernameLength">Length of username</param>
  /// <param name="domainLength">Length of domain</param>
  /// <returns>string</returns>
  public static string RandomEmail(int usernameLength = 20, int domainLength = 20)
  {
    return $"{RandomAlphanumeric(usernameLength)}@{RandomAlphanumeric(domainLength)}.com";
  }

  public static string RandomAlphanumeric(int length)
  {
    var chars = new StringBuilder();
    for (var i = 0; i < length; i++)
    {
      // Length is passed as the exclusive bound, so every character, including 'Z', can be picked.
      var index = RandomInt("1234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ".Length);
      chars.Append("1234567890abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"[index]);
    }

    return chars.ToString();
  }

  public static string RandomLetters(int length)
  {
    var chars = new StringBuilder();
    for (var i = 0; i < length; i++)
    {
      // As above, every letter, including 'Z', can be produced.
      var index = RandomInt("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ".Length);
      chars.Append("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ"[index]);
    }

    return chars.ToString();
  }

  public static string RandomNumericString(int length)
  {
    var chars = new StringBuilder();
    for (var i = 0; i < length; i++)
    {
      // The full length is used here, so every digit can appear.
      var index = RandomInt("1234567890".Length);
      chars.Append("1234567890"[index]);
    }
    return chars.ToString();
  }

  public static string RandomBase64String(int maxLength)
  {
    // E.g. maxLength 8 gives 6 chars, 36 bits, 4 bytes, which encodes to 8 chars with padding.
    var padding = 2; //b64 uses up to 2 "=" symbols for padding
    var maxBase64Chars = maxLength - padding;
    var maxBits = maxBase64Chars * 6;
    var maxBytes = maxBits / 8;

    // These checks run after the sizes are computed but before any allocation.
    if (maxLength <= padding)
    {
      throw new ArgumentException("maxLength must be > " + padding);
    }

    if (maxLength % 4 != 0)
    {
      throw new ArgumentException("base64 string must be in multiples of 4");
    }

    var buffer = new byte[maxBytes];
    RandomGen.NextBytes(buffer);

    var value = Convert.ToBase64String(buffer);

    return value;
  }

  public static string RandomMacAddress()
  {
    var buffer = new byte[6];
    RandomGen.NextBytes(buffer);

    // convert byte array to mac address in hex notation.
    var result = string.Concat(buffer.Select(x => string.Format("{0}", x.ToString("X2"))).ToArray());

    return result;
  }
}
