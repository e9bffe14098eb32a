// Stand-in for the Infragistics library (Infragistics.Win.UltraWinCalcManager): the calc manager that works out the
// grid columns' formulas. Formulas use [column] references, numbers, "strings", + - * /, comparisons
// (= <> < > <= >=), parentheses and the functions if(condition, then, else) and isdbnull(value); an empty operand
// makes an arithmetic result empty.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component, ISupportInitialize
    {
        public UltraCalcManager()
        {
        }

        public UltraCalcManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>The form or control whose grids use this calc manager; held.</summary>
        public Control ContainingControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The value of formula, reading column references through resolve.</summary>
        internal object Evaluate(string formula, Func<string, object> resolve)
        {
            try
            {
                var parser = new Parser(formula, resolve);
                var value = parser.Expression();
                parser.End();
                return value ?? DBNull.Value;
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
        }

        private sealed class Parser
        {
            private readonly string _text;
            private readonly Func<string, object> _resolve;
            private int _pos;

            public Parser(string text, Func<string, object> resolve)
            {
                _text = text;
                _resolve = resolve;
            }

            public void End()
            {
                SkipSpace();
                if (_pos < _text.Length) throw new FormatException("Unexpected '" + _text.Substring(_pos) + "' in formula.");
            }

            public object Expression()
            {
                var left = Additive();
                SkipSpace();
                foreach (var op in new[] { "<>", "<=", ">=", "=", "<", ">" })
                    if (Take(op))
                        return Compare(left, Additive(), op);
                return left;
            }

            private object Additive()
            {
                var value = Term();
                while (true)
                {
                    if (Take("+")) value = Arithmetic(value, Term(), '+');
                    else if (Take("-")) value = Arithmetic(value, Term(), '-');
                    else return value;
                }
            }

            private object Term()
            {
                var value = Unary();
                while (true)
                {
                    if (Take("*")) value = Arithmetic(value, Unary(), '*');
                    else if (Take("/")) value = Arithmetic(value, Unary(), '/');
                    else return value;
                }
            }

            private object Unary()
            {
                if (Take("-")) return Arithmetic(0m, Unary(), '-');
                return Primary();
            }

            private object Primary()
            {
                SkipSpace();
                if (_pos >= _text.Length) throw new FormatException("Formula ends too early.");
                var c = _text[_pos];
                if (Take("("))
                {
                    var inner = Expression();
                    Expect(")");
                    return inner;
                }
                if (c == '[')
                {
                    var close = _text.IndexOf(']', _pos);
                    if (close < 0) throw new FormatException("Missing ] in formula.");
                    var key = _text.Substring(_pos + 1, close - _pos - 1).Trim();
                    _pos = close + 1;
                    return _resolve(key);
                }
                if (c == '"')
                {
                    var sb = new StringBuilder();
                    _pos++;
                    while (_pos < _text.Length && _text[_pos] != '"') sb.Append(_text[_pos++]);
                    Expect("\"");
                    return sb.ToString();
                }
                if (char.IsDigit(c) || c == '.')
                {
                    var start = _pos;
                    while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.')) _pos++;
                    return decimal.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture);
                }
                if (char.IsLetter(c))
                {
                    var start = _pos;
                    while (_pos < _text.Length && char.IsLetterOrDigit(_text[_pos])) _pos++;
                    var name = _text.Substring(start, _pos - start).ToLowerInvariant();
                    Expect("(");
                    switch (name)
                    {
                        case "if":
                            var condition = Expression();
                            Expect(",");
                            var whenTrue = Expression();
                            Expect(",");
                            var whenFalse = Expression();
                            Expect(")");
                            return IsTrue(condition) ? whenTrue : whenFalse;
                        case "isdbnull":
                            var value = Expression();
                            Expect(")");
                            return value == null || value == DBNull.Value;
                    }
                    throw new FormatException("Unknown function " + name + " in formula.");
                }
                throw new FormatException("Unexpected '" + c + "' in formula.");
            }

            private static bool IsTrue(object value)
            {
                if (value is bool) return (bool)value;
                if (value == null || value == DBNull.Value) return false;
                if (value is string) return string.Equals((string)value, "true", StringComparison.OrdinalIgnoreCase);
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0;
            }

            private static bool IsEmpty(object value)
            {
                return value == null || value == DBNull.Value || (value is string && ((string)value).Length == 0);
            }

            private static object Arithmetic(object a, object b, char op)
            {
                if (IsEmpty(a) || IsEmpty(b)) return DBNull.Value;
                if (op == '+' && (a is string || b is string) && !(IsNumber(a) && IsNumber(b)))
                    return Convert.ToString(a, CultureInfo.CurrentCulture) + Convert.ToString(b, CultureInfo.CurrentCulture);
                var x = ToDecimal(a);
                var y = ToDecimal(b);
                switch (op)
                {
                    case '+': return x + y;
                    case '-': return x - y;
                    case '*': return x * y;
                    // A zero divisor gives DBNull in this stub, unlike the Infragistics calc
                    // engine, which gives a #DIV/0! error value.
                    default: return y == 0 ? (object)DBNull.Value : x / y;
                }
            }

            private static bool IsNumber(object value)
            {
                decimal d;
                return !(value is string) || decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
            }

            private static decimal ToDecimal(object value)
            {
                if (value is bool) return (bool)value ? 1 : 0;
                if (value is string) return decimal.Parse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture);
                return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
            }

            private static object Compare(object a, object b, string op)
            {
                if (IsEmpty(a) || IsEmpty(b)) return false;
                int c;
                if (IsNumber(a) && IsNumber(b) && !(a is string && b is string))
                    c = ToDecimal(a).CompareTo(ToDecimal(b));
                else
                    c = string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
                switch (op)
                {
                    case "=": return c == 0;
                    case "<>": return c != 0;
                    case "<": return c < 0;
                    case ">": return c > 0;
                    case "<=": return c <= 0;
                    default: return c >= 0;
                }
            }

            private void SkipSpace()
            {
                while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos])) _pos++;
            }

            private bool Take(string token)
            {
                SkipSpace();
                if (string.CompareOrdinal(_text, _pos, token, 0, token.Length) != 0) return false;
                _pos += token.Length;
                return true;
            }

            private void Expect(string token)
            {
                if (!Take(token)) throw new FormatException("Expected " + token + " in formula.");
            }
        }
    }
}

namespace Infragistics.Win.UltraWinCalcManager.Base.Classes
{
    /// <summary>Placeholder so the namespace the views import exists; nothing of it is used.</summary>
    internal static class CalcBaseNamespace
    {
    }
}
