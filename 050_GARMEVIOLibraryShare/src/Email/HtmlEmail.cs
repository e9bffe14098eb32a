/*
 * Turns an HTML email body into one line of plain text: style blocks are removed first, anything
 * from a '-----Original Message-----' marker onward is cut, then tags and &nbsp; become spaces and
 * whitespace runs collapse to a single space.
 */
using System.Text.RegularExpressions;

namespace GARMEVIO.Library.Share.Email
{
  public class HtmlEmail
  {
    readonly string _html;

    public HtmlEmail(string html)
    {
      _html = html;
    }

    /// <summary>
    /// Matches a style element whose body holds no '&lt;'; removing it before tag stripping keeps
    /// its CSS text out of the result.
    /// </summary>
    static readonly Regex _styleTagsRegex = new Regex(
      @"<style\b[^>]*>[^<]*<\/style>",
      RegexOptions.Compiled | RegexOptions.IgnoreCase
    );

    static readonly Regex _htmlTagsRegex = new Regex(
      @"<(?i).*?>",
      RegexOptions.Compiled
    );

    static readonly Regex _breakTagsRegex = new Regex(
      @"(?i)<br\s*/?>",
      RegexOptions.Compiled
    );

    static readonly Regex _whitespaceRegex = new Regex(
      @"\s+",
      RegexOptions.Compiled
    );

    static readonly Regex _nbspRegex = new Regex(
      @"&nbsp;",
      RegexOptions.Compiled
    );

    public string AsPlainText()
    {
      var text = _html;

      text = _styleTagsRegex.Replace(text, "");

      var index = text.IndexOf("-----Original Message-----");
      if (index != -1)
      {
        text = text.Substring(0, index);
      }

      text = _breakTagsRegex.Replace(text, "\r\n");
      text = _htmlTagsRegex.Replace(text, " ");
      text = _nbspRegex.Replace(text, " ");
      text = _whitespaceRegex.Replace(text, " ");

      return text;
    }
  }
}
