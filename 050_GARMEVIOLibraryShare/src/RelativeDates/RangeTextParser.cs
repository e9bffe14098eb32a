/*
 * Turns range text into From and To dates by calling a factory for each integer offset: one
 * integer gives that single range, while two integers joined by the 'to' delimiter give From of
 * the first and To of the second. A second constructor also expects the type name as the first
 * token. Both constructors swap the dates if they come out reversed.
 */
using System;
using System.Text;

using GARMEVIO.Library.Share.RelativeDates;

namespace GARMEVIO.Library.Share.RelativeDates
{
  class RangeTextParser
  {
    /// <summary>
    /// Shared with Custom, which splits on the same delimiter.
    /// </summary>
    public static string[] Separator = new[] { RelativeDateRange.Delimiter };

    readonly string[] _tokens;
    readonly int _offset;
    readonly string _rangeType;
    readonly string _rangeText;
    readonly Func<int, RelativeDateRange> _createRange;
    
    public RangeTextParser(string rangeText, Func<int, RelativeDateRange> createRange)
    {
      // Int32.Parse accepts whitespace around numbers, so "-3 to 0" and "-3to0" parse the same,
      // while a non-integer token throws FormatException.
      _tokens = rangeText.Split(Separator, StringSplitOptions.None);
      _rangeText = rangeText;
      _createRange = createRange;

      switch (_tokens.Length)
      {
        case 2:
          ParseRange();
          break;
        case 1:
          ParseSingle();
          break;
        default:
          ThrowInvalidRangeException();
          break;
      }

      Normalize();
    }

    public RangeTextParser(string rangeType, string rangeText, Func<int, RelativeDateRange> createRange)
    {
      _tokens = rangeText.Split(Separator, StringSplitOptions.None);
      _rangeType = rangeType;
      // The first token holds the type name, so offsets start at index 1 and the accepted token
      // counts rise by one.
      _offset = 1;
      _rangeText = rangeText;
      _createRange = createRange;

      ValidateType();

      switch (_tokens.Length)
      {
        case 3:
          ParseRange();
          break;
        case 2:
          ParseSingle();
          break;
        default:
          ThrowInvalidRangeException();
          break;
      }

      Normalize();
    }

    public DateTime From { get; protected set; }
    public DateTime To { get; protected set; }

    private void ValidateType()
    {
      if (_tokens[0] != _rangeType)
      {
        ThrowInvalidRangeException();
      }
    }

    private void ParseRange()
    {
      var fromRange = _createRange(Int32.Parse(_tokens[_offset]));
      From = fromRange.From;

      var toRange = _createRange(Int32.Parse(_tokens[_offset + 1]));
      To = toRange.To;
    }

    private void ParseSingle()
    {
      var singleRange = _createRange(Int32.Parse(_tokens[_offset]));
      From = singleRange.From;
      To = singleRange.To;
    }

    private void Normalize()
    {
      // Makes "0to-3" give the same range as "-3to0".
      if (From > To)
      {
        var temp = To;
        To = From;
        From = temp;
      }
    }

    private void ThrowInvalidRangeException()
    {
      var to = RelativeDateRange.Delimiter;
      var sb = new StringBuilder("'" + _rangeText + "' is an invalid range specification.")
        .AppendLine("Use {int}" + to + "{int}")
        .AppendLine("OR")
        .AppendLine("{int}");
      throw new ArgumentException(sb.ToString(), "range");
    }
  }
}
