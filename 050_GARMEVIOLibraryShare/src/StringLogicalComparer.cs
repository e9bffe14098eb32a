using System;
using System.Collections;
namespace GARMEVIO.Library.Share
{
    /// <summary>
    /// Compares strings in natural order, such as FILE7.doc comes before FILE14.doc.
    /// Implements the <see cref="System.Collections.IComparer" />
    /// </summary>
    /// <seealso cref="System.Collections.IComparer" />
    public sealed class StringLogicalComparer : IComparer
    {
        /// <summary>
        /// Private so that every caller shares the single instance exposed through Default; the
        /// comparer holds no state.
        /// </summary>
        private StringLogicalComparer()
        {
        }

		/// <summary>
		/// The default instance
		/// </summary>
		static readonly IComparer _default = new StringLogicalComparer();

        /// <summary>
        /// Gets default instance of <see cref="StringLogicalComparer"/>
        /// </summary>
        /// <value>The default.</value>
        public static IComparer Default
        {
            get { return _default; }
        }

        /// <summary>
        /// Logical string comparison of two objects.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns>Returns a value indicating the relationship of the two objects.
        /// <list type="table">
        /// <listheader><term>Value</term><description>Condition</description></listheader>
        /// <item><term>Greater than 0</term><description><paramref name="x" /> follows <paramref name="y" /></description></item>
        /// <item><term>0</term><description><paramref name="x" /> occurs in the same position as <paramref name="y" />
        /// in the ordered values.</description></item>
        /// <item><term>Less than 0</term><description><paramref name="x" /> precedes <paramref name="y" /></description></item>
        /// </list>
        /// </returns>
        public int Compare(object x, object y)
        {
            // Null sorts before any non-null value, and two nulls are equal. Pairs that are not
            // both strings fall back to Comparer.Default, so such values must implement
            // IComparable.
            if (x == null && y == null)
                return 0;
            else if (x == null)
                return -1;
            else if (y == null)
                return 1;
            else if (x is string && y is string)
                return Compare((string)x, (string)y);
            else
                return Comparer.Default.Compare(x, y);
        }

        /// <summary>
        /// Compares the specified strings in logical order.
        /// </summary>
        /// <param name="s1">The first string</param>
        /// <param name="s2">The second string</param>
        /// <returns>Returns a value indicating the relationship of the two strings.
        /// <list type="table">
        /// <listheader><term>Value</term><description>Condition</description></listheader>
        /// <item><term>Greater than 0</term><description><paramref name="s1" /> follows <paramref name="s2" /></description></item>
        /// <item><term>0</term><description><paramref name="s1" /> occurs in the same position as <paramref name="s2" />
        /// in the ordered values.</description></item>
        /// <item><term>Less than 0</term><description><paramref name="s1" /> precedes <paramref name="s2" /></description></item>
        /// </list>
        /// </returns>
        /// <remarks>
        /// <para>In the remarks, S &lt; T means that the comparison of the two values yields the result S occurs
        /// before T in an ordered list.</para>
        /// <para>Comparing numerically embedded strings is somewhat more complex than comparing
        /// the numeric strings as numbers.  For example, the strings 'FILE1', 'FILE2','FILE3'
        /// and 'FILE20' are in numerically increasing order.  However, lexicographically, they
        /// are in this order: 'FILE1', 'FILE2', 'FILE20' and 'FILE3' because the string '1' &lt;
        /// '2' &lt; '20' &lt; '3'.</para>
        /// <para>The goal of this compare function is to order strings based on the following rules:
        /// <list type="bullet">
        /// <item><description>Alphabetic characters are compared case-insensitively.</description></item>
        /// <item><description>Numeric characters are compared by their numeric value, e.g. '3' &lt; '20'.</description></item>
        /// <item><description>Numeric characters appear before alphabetic characters, e.g. '0' &lt; 'X'.</description></item>
        /// </list>
        ///  <seealso cref="System.Array.Sort()" />
        /// </para>
        /// </remarks>
        public static int Compare(string s1, string s2)
        {
            // Null and empty strings are treated alike: they are equal to each other and precede
            // any non-empty string.
            if (s1 == null || s1.Length == 0)
            {
                if (s2 == null || s2.Length == 0)
                    return 0;
                else
                    return -1;
            }
            if (s2 == null || s2.Length == 0)
            {
                return 1;
            }
            // Date ordering is tried only when both strings contain at least two slashes and both
            // parse with the current culture. For example, "2/3/2020" comes before "12/1/2020"
            // even though '2' > '1' as text. If either parse fails, the character rules below
            // apply.
            if (PotentialTWDateTimeString(s1) && PotentialTWDateTimeString(s2))
            {

                DateTime d1 = DateTime.MinValue, d2 = DateTime.MinValue;
                bool d = true;
                // The && short-circuits, so s2 is not parsed once s1 has failed.
                d = d && DateTime.TryParse(s1, out d1);
                d = d && DateTime.TryParse(s2, out d2);
                if (d)
                {
                    return d1.CompareTo(d2);
                }
            }
            int s1Length = s1.Length;
            int s2Length = s2.Length;
            // A string whose first character is a letter or digit sorts after one that starts with
            // any other character. This is decided before any character-by-character comparison.
            bool s1IsDigit = char.IsLetterOrDigit(s1[0]);
            bool s2IsDigit = char.IsLetterOrDigit(s2[0]);
            if (s1IsDigit && !s2IsDigit)
                return 1;
            else if (!s1IsDigit && s2IsDigit)
                return -1;
            // e1 and e2 advance together one character at a time. Across a run of digits,
            // CompareNumbers moves each index to the last digit of its own number instead.
            int e1, e2, result;
            e1 = e2 = result = 0;
            while (true)
            {
                char c1 = s1[e1];
                char c2 = s2[e2];
                s1IsDigit = char.IsDigit(c1);
                s2IsDigit = char.IsDigit(c2);
                if (!s1IsDigit && !s2IsDigit)
                {
                    if (c1 != c2)
                    {
                        bool s1IsLetter = char.IsLetter(c1);
                        bool s2IsLetter = char.IsLetter(c2);
                        if (s1IsLetter && s2IsLetter)
                        {
                            c1 = char.ToUpper(c1);
                            c2 = char.ToUpper(c2);
                            // The result is the raw character difference, not -1 or 1, so callers
                            // must rely only on its sign.
                            result = c1 - c2;
                            if (result != 0)
                                return result;
                        }
                        else if (!s1IsLetter && !s2IsLetter)
                        {
                            result = c1 - c2;
                            if (result != 0)
                                return result;
                        }
                        else if (s1IsLetter && !s2IsLetter)
                            return 1;
                        else if (!s1IsLetter && s2IsLetter)
                            return -1;
                    }
                }
                else if (s1IsDigit && s2IsDigit)
                {
                    result = CompareNumbers(s1, s1Length, ref e1, s2, s2Length, ref e2);
                    if (result != 0)
                        return result;
                }
                else if (s1IsDigit)
                    return -1;
                else if (s2IsDigit)
                    return 1;
                // After the step, the string that ran out first precedes the other, so "FILE"
                // comes before "FILE2".
                ++e1;
                ++e2;
                if (e1 >= s1Length)
                {
                    if (e2 >= s2Length)
						return 0;
					return -1;
                }
                else if (e2 >= s2Length)
                    return 1;
            }
        }

        /// <summary>
        /// True when s has a '/' that is not the last character and a second '/' after it, as in
        /// "1/2/3" or "a/b/". Such a string is only a candidate for date parsing.
        /// </summary>
        private static bool PotentialTWDateTimeString(string s)
        {
            int i = s.IndexOf("/");

            if (i < 0 || i == s.Length - 1)
            {
                return false;
            }

            int j = s.IndexOf("/", i + 1);

            return j > 0;
        }

        /// <summary>
        /// Both indexes must point at a digit. On return each points at the last digit of its
        /// number, so the caller's increment moves past it.
        /// </summary>
        private static int CompareNumbers(string s1, int s1Length, ref int i1, string s2, int s2Length, ref int i2)
        {
            int nzStart1 = i1, nzStart2 = i2;
            int end1 = i1, end2 = i2;

            ScanNumber(s1, s1Length, i1, ref nzStart1, ref end1);

            ScanNumber(s2, s2Length, i2, ref nzStart2, ref end2);
            int start1 = i1;
            i1 = end1 - 1;
            int start2 = i2;
            i2 = end2 - 1;

            int nzLength1 = end1 - nzStart1;
            int nzLength2 = end2 - nzStart2;

            // Numbers with the same count of significant digits are compared digit by digit;
            // "0042" against "0051" compares "42" with "51".
            if (nzLength1 == nzLength2)
            {
                // compare as numeric strings without leading zeros.
                for (int i = nzStart1, j = nzStart2; i <= i1; ++i, ++j)
                {
                    int result = s1[i] - s2[j];
                    if (result != 0)
                        return result;
                }
                // see if the total length disagrees.
                nzLength1 = end1 - start1;
                nzLength2 = end2 - start2;
                // Here the lengths include leading zeros: "007" against "7" gives 3 against 1, so
                // "007" comes first.
                if (nzLength1 == nzLength2)
                    return 0;
                // the number with more leading zeros comes first.
                return nzLength1 > nzLength2 ? -1 : 1;
            }
            // More significant digits means a larger value, so "20" > "3". An all-zero run has
            // significant length 0, so "000" sorts before "1".
            if (nzLength1 > nzLength2)
                return 1;
            return -1;
        }

        /// <summary>
        /// Precondition: s[start] is a digit. On return, nzStart is the first non-zero digit and
        /// end is one past the last digit. For an all-zero run, nzStart equals end.
        /// </summary>
        private static void ScanNumber(string s, int length, int start, ref int nzStart, ref int end)
        {
            nzStart = start;
            end = start;
            bool countZeros = true;
            char c = s[end];
            if (c == '0')
            {
                ++nzStart;
            }
            else
                countZeros = false;
            ++end;
            while (end < length)
            {
                c = s[end];
                if (!char.IsDigit(c))
                    return;
                if (countZeros)
                {
                    if (c == '0')
                    {
                        ++nzStart;
                    }
                    else
                        countZeros = false;
                }
                ++end;
            }
        }
    }
}
