using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GARMEVIO.Library.Share
{
/// <summary>
/// Validates Objects when given rules
/// </summary>
public class Validator<T>:Validator
{
 

    /// <summary>
    /// Evaluates the given parameter name. Must set the evaluation context
    /// </summary>
    /// <param name="param">The parameter.</param>
    /// <param name="paramValue">The parameter value.</param>
    /// <returns></returns>
    public Validator Evaluate(Expression<Func<T, object>> param,object paramValue)
    {
        // The selected member must be a property. Its name becomes the key and the text of every
        // error message from the checks chained after this call.
        _paramName = GetProperty(param).Name;
        _paramValue = paramValue;
        return this;
    
    }  
  


    /// <summary>
    /// Gets the property object - which may contain a propertyinfo.  This is used to return
    /// the parameter name when a exception is thrown.
    /// </summary>
    /// <typeparam name="U"></typeparam>
    /// <param name="expression">The expression.</param>
    /// <returns></returns>
    /// <exception cref="InvalidOperationException">Not a member access</exception>
    private static PropertyInfo GetProperty<U>(Expression<Func<U, object>> expression)
    {
        MemberExpression memberExpression = null;
        
        // A value-type property selected as object arrives wrapped in a Convert node, as in x =>
        // x.Count, so the member access is taken from its operand.
        if (expression.Body.NodeType == ExpressionType.Convert)
        {
            memberExpression = ((UnaryExpression) expression.Body).Operand as MemberExpression;
        }
        else if (expression.Body.NodeType == ExpressionType.MemberAccess)
        {
            memberExpression = expression.Body as MemberExpression;
        }
        if (memberExpression == null) throw new InvalidOperationException("Not a member access");
        // This is null when the member is a field rather than a property.
        return memberExpression.Member as PropertyInfo;
    }

  
}

/// <summary>
/// Validates Objects when given rules
/// </summary>
public class Validator
{
    /// <summary>
    /// The _errors
    /// </summary>
    private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();

    /// <summary>
    /// Gets a value indicating whether this instance has errors.
    /// </summary>
    /// <value><c>true</c> if this instance has errors; otherwise, <c>false</c>.</value>
    public bool HasErrors => _errors.Count > 0;

    /// <summary>
    /// Gets the error message.  Will return a concatenation of all error messages 
    /// seperated by a \n.
    /// </summary>
    /// <value>The error message.</value>
    public string ErrorMessage => string.Join("\n", _errors.Select(f => f.Value));

    /// <summary>
    /// Throws a ValidationException if the object doesn't pass evaluation
    /// </summary>
    public void Assert()
    {
        if (HasErrors)
        {
            // The message holds every collected error, one per line.
            throw new ValidationException(ErrorMessage);
        }
    }

    /// <summary>
    /// The _param name
    /// </summary>
    public string _paramName;
    /// <summary>
    /// The _param value
    /// </summary>
    public object _paramValue;
    /// <summary>
    /// Evaluates the given parameter name. Must set the evaluation context
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <param name="paramValue">The parameter value.</param>
    /// <returns></returns>
    public Validator Evaluate(string paramName, object paramValue)
    {
        // Every check that follows uses this name and value until Evaluate is called again.
        // Reusing a name that already has an error adds no new message.
        _paramName = paramName;
        _paramValue = paramValue;
        return this;
    }


    /// <summary>
    /// Asserts that the parameter is a Guid
    /// </summary>
    public Validator IsGuid()
    {
        // Null values pass every check except IsNotNull, so chain IsNotNull when a value is
        // required.
        if (_paramValue == null) return this;
        System.Guid g;
        // The value is tested through its ToString text, so a Guid and its string form both pass.
        if (!System.Guid.TryParse(_paramValue.ToString(),out g))
        {
            AddError(IsGuidError(_paramName));
        }
        return this;
    }



    /// <summary>
    /// Asserts the value for param is within the candidates of value
    /// </summary>
    /// <param name="candidates">The candidates.</param>
    /// <returns></returns>
    public Validator IsIn(int[] candidates)
    {
        
        if (_paramValue == null) return this;
        int v ;
        // Values are parsed from their text, so "3" and 3 both match a candidate of 3.
        if (!Int32.TryParse(_paramValue.ToString(),out v) ||
             !candidates.Contains(v))
            AddError(IsInError(_paramName));
        return this;
    }
    
    /// <summary>
    /// Determines whether this instance is byte.s the specified allow null.
    /// </summary>
    /// <returns></returns>
    public Validator IsByte()
    {
        if (_paramValue == null) return this;
        byte Byte;
        // Only text for 0 through 255 parses; "-1" and "256" are reported.
        var isByte = Byte.TryParse(_paramValue.ToString(), out Byte);
        if (!isByte)
        {

            AddError(IsNotByteError(_paramName));

        }
        return this;
    }
    /// <summary>
    /// Determines whether  param is 
    /// within the given candidates.
    /// </summary>
    /// <param name="candidates">An array of Given Candidates</param>
    /// <returns></returns>
    public Validator IsByteIn(params Object[] candidates)
    {
        if (_paramValue == null) return this;
        int v;
        // v is boxed as an int when matched, so candidates must be passed as int values. A byte or
        // string candidate never equals it.
        if (!Int32.TryParse(_paramValue.ToString(), out v) ||
             !candidates.Contains(v))
        {
            AddError(IsInError(_paramName));
        }

        return this;
    }


    /// <summary>
    /// Determines whether the specified param is within the given candidates. 
    /// </summary>
    /// <param name="candidates">An array of Given Candidates</param>
    /// <returns></returns>
    public Validator IsIn(params Object[] candidates)
    {
        
        if (_paramValue == null) return this;
        // Candidates are matched against the value's text, so they must be strings. An int
        // candidate such as 1 never equals the text "1".
        if (!
         candidates.Contains(_paramValue.ToString()))
        {

          AddError(IsInError(_paramName));
        }


        return this;
    }

    /// <summary>
    /// Asserts the param value is less length than the max Length
    /// </summary>
    /// <param name="maxLength">Maximum length of the string.</param>
    /// <returns></returns>
    public Validator IsLengthLessThan(int maxLength)
    {
        if (_paramValue == null) return this;
        // A length equal to maxLength passes; only longer values are reported.
        if (_paramValue.ToString().Length > maxLength)
        {
            AddError(IsLengthLessThanError(_paramName,maxLength));
        }

            return this;
    }

    /// <summary>
    /// Asserts the given value is greater than the given value
    /// Interpresting the param Value as an int to create the constraint to test
    /// </summary>
    /// <param name="val">The value.</param>
    /// <returns></returns>
    public Validator AssertGreaterThan(int val)
    {

        if (_paramValue == null)
        {
            return this;
        }

        var i =_paramValue.ToString().ParseInt();
        // Equality fails here: with val 0, a value of 0 is reported and 1 passes.
        if (i <= val)
        {
            AddError(IsNotGreaterThanError(_paramName, val));
        }

        return this;
    }
    /// <summary>
    /// Asserts the given value is greater than or equal to the given value
    /// Interpresting the param Value as an int to create the constraint to test
    /// </summary>
    /// <param name="val">The value.</param>
    /// <returns></returns>
    public Validator AssertGreaterThanOrEqualTo(int val)
    {

        if (_paramValue == null)
        {
            return this;
        }

        var i = _paramValue.ToString().ParseInt();
        // Equality passes here: with val 0, a value of 0 passes and -1 is reported.
        if (i < val)
        {
            AddError(IsNotGreaterThanOrEqualToError(_paramName, val));
        }

        return this;
    }


    /// <summary>
    /// Validates that the parameter is a Valid Guid and not an empty Guid
    /// </summary>
    public Validator IsValidNotEmptyGuid()
    {
        if (_paramValue == null) return this;
        System.Guid g;
        // Unparseable text and Guid.Empty produce different messages.
        if (!System.Guid.TryParse(_paramValue.ToString(), out g))
            AddError(IsGuidError(_paramName));
        else if (g == System.Guid.Empty)
            AddError(IsNotEmptyGuidError(_paramName));
        return this;
    }

    /// <summary>
    /// Are  the not null.
    /// </summary>
    /// <returns></returns>
    public Validator IsNotNull()
    {
        if (_paramValue == null)
        {
            AddError(IsNotNullError(_paramName));
        }
        return this;
    }

    /// <summary>
    /// Determines whether the string is white space
    /// </summary>
    /// <param name="max">if not null we validate that the length of the string is not greater than max.</param>
    /// <returns></returns>
    public Validator IsNotWhitespace(int? max = null )
    {
        if (_paramValue == null) return this;
        // A value longer than max is also reported, using the whitespace message.
        if (string.IsNullOrWhiteSpace(_paramValue.ToString()) ||
            (max != null && _paramValue.ToString().Length > max) )
        {
            AddError(IsNotWhitespaceError(_paramName));
        }

            return this;
    }

   
    /// <summary>
    /// Ares the param textual representation a bool?.
    /// </summary>
    /// <returns></returns>
    public Validator IsBool()
    {
        if (_paramValue == null) return this;
        bool Bool;
        // Accepts "true" or "false" in any case; "1" and "yes" are reported.
        var isBool = bool.TryParse(_paramValue.ToString(), out Bool);
        if (!isBool)
        {
            AddError(IsNotBoolError(_paramName));
            
        }
        return this;
    }

    /// <summary>
    /// Determines whether [is not empty unique identifier error] [the specified parameter name].
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <returns></returns>
    public static string IsNotEmptyGuidError(string paramName)
    {
        return paramName + " is an empty Guid";
    }

    /// <summary>
    /// Determines whether [is unique identifier error] [the specified parameter name].
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <returns></returns>
    public static string IsGuidError(string paramName)
    {
        return paramName + " is not a valid Guid";
    }


    /// <summary>
    /// Determines whether [is in error] [the specified parameter name].
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <returns></returns>
    public static string IsInError(string paramName)
    {
        return paramName + " is out of range";
    }


    /// <summary>
    /// Determines whether [is not null error] [the specified parameter name].
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <returns></returns>
    public static string IsNotNullError(string paramName)
    {
        return paramName + " is required";
    }

    /// <summary>
    /// Determines whether [is not whitespace error] [the specified parameter name].
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <returns></returns>
    public static string IsNotWhitespaceError(string paramName)
    {
        return paramName + " can not be all whitespace";
    }

    /// <summary>
    /// Determines whether [is string not bool error] [the specified parameter name].
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <returns></returns>
    public static string IsNotBoolError(string paramName)
    {
        return paramName + " is not a boolean value";
    }

public static string IsNotByteError(string paramName)
    {
        
        return paramName + " is not a byte";
    }
    /// <summary>
    /// Determines whether the string is less than the Length error
    /// </summary>
    /// <param name="paramName">Name of the parameter.</param>
    /// <param name="maxLength">Maximum length of the string</param>
    /// <returns></returns>
    public static string IsLengthLessThanError(string paramName,int maxLength)
    {

        return paramName + " must have length less than " + maxLength;
    }

    /// <summary>
    /// Determines whether [is not greater than error] [the string] [val].
    /// </summary>
    /// <param name="paramName">Name of the string.</param>
    /// <param name="val">The value.</param>
    /// <returns></returns>
    public static string IsNotGreaterThanError(string paramName, int val)
    {
        return paramName + " is not greater than " + val;
    }


    /// <summary>
    /// Determines whether [is not greater than error] [the string] [val].
    /// </summary>
    /// <param name="paramName">Name of the string.</param>
    /// <param name="val">The value.</param>
    /// <returns></returns>
    public static string IsNotGreaterThanOrEqualToError(string paramName, int val)
    {
        return paramName + " is not greater than or equal to " + val;
    }
    private void AddError(string message)
    {
        // Only the first error per parameter name is kept, so when several chained checks fail,
        // the earliest one decides the message.
        if (_errors.Keys.Contains(_paramName)) return;
       _errors.Add(_paramName, message);
        
    }

}
}
