/*
 * Checks WinForms control values and shows or clears an ErrorProvider icon next to a chosen anchor
 * control. Each check returns its own result and, on failure, clears AllTestsPassed, which stays
 * false until Reset; a later passing check removes its icon but does not restore the flag. Callers
 * run a batch of checks, read AllTestsPassed, then call Reset before validating again. Most checks
 * have a one-control overload that puts the icon on the checked control itself.
 */
using System;
using System.Windows.Forms;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers;
using GARMEVIO.Enterprise.Views.Share.PresentationHelpers.Entities;

namespace GARMEVIO.Enterprise.Views
{
  public class Validator
  {
    private readonly ErrorProvider _errorProvider;
    public bool AllTestsPassed => _allTestsPassed;
    private bool _allTestsPassed = true;

    /// <summary>
    /// Hiding the parameterless constructor routes every caller through the ErrorProvider
    /// constructor; null is still accepted there, and then only the pass flag is kept.
    /// </summary>
    private Validator() {}

    public Validator(ErrorProvider errorProvider)
    {
      _errorProvider = errorProvider;
    }

    /// <summary>
    /// This is the shared failure path. It sets the message on the anchor only when both a provider
    /// and an anchor exist, but it always clears the pass flag, so a check with no anchor still
    /// counts as a failure.
    /// </summary>
    private bool _False(Control control, string message = "Required Field")
    {
      if(_errorProvider != null && control != null)
      {
        _errorProvider.SetError(control, message);
      }
      _allTestsPassed = false;
      return false;
    }

    public bool IsAlphaNumeric(Control control)
    {
      return IsAlphaNumeric(control, control);
    }

    /// <summary>
    /// The text is trimmed first, and then each remaining character must be a letter or digit: "
    /// ab12 " passes, "ab 12" fails on the inner space, and empty text fails.
    /// </summary>
    public bool IsAlphaNumeric(Control errorIconAnchor, Control control)
    {
      if(control == null) return _False(errorIconAnchor);
      var text = control.Text;
      if(string.IsNullOrEmpty(text)) return _False(errorIconAnchor);
      var val = text.Trim();
      for(var i = 0; i < val.Length; i++)
      {
        var c = val[i];
        if(!char.IsLetterOrDigit(c)) return _False(errorIconAnchor);
      }

      return _True(errorIconAnchor);
    }

    public bool IsAnyChecked(Control errorIconAnchor, CheckedListBox control)
    {
      if(control.CheckedItems.Count > 0) return _True(errorIconAnchor);
      return _False(errorIconAnchor);
    }

    /// <summary>
    /// Passes as soon as any listed radio button is checked; an empty list fails.
    /// </summary>
    public bool IsAnyChecked(Control errorIconAnchor, params RadioButton[] controls)
    {
      foreach(var control in controls)
        if(control.Checked)
          return _True(errorIconAnchor);
      return _False(errorIconAnchor);
    }

    public bool IsDateTime(Control control)
    {
      return IsDateTime(control, control);
    }

    public bool IsDateTime(Control errorIconAnchor, Control control)
    {
      if(control == null) return _False(errorIconAnchor);
      return DateTime.TryParse(control.Text, out var dt) ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsDouble(Control control)
    {
      return IsDouble(control, control);
    }

    public bool IsDouble(Control errorIconAnchor, Control control)
    {
      if(control == null) return _False(errorIconAnchor);
      return double.TryParse(control.Text, out var dbl) ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsFalse(bool expression)
    {
      return IsFalse(null, expression);
    }

    /// <summary>
    /// Passes when the expression is false. The overloads without an anchor pass null, so only the
    /// flag changes and no icon is shown.
    /// </summary>
    public bool IsFalse(Control errorIconAnchor, bool expression)
    {
      return expression ? _False(errorIconAnchor) : _True(errorIconAnchor);
    }

    public bool IsInt(Control control)
    {
      return IsInt(control, control);
    }

    public bool IsInt(Control errorIconAnchor, Control control)
    {
      if(control == null) return _False(errorIconAnchor);
      return int.TryParse(control.Text, out var i) ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsInt(Control control, int min, int max)
    {
      return IsInt(control, control, min, max);
    }

    /// <summary>
    /// Both bounds are inclusive: with min 1 and max 10, "10" passes, while "11" and "abc" fail.
    /// </summary>
    public bool IsInt(Control errorIconAnchor, Control control, int min, int max)
    {
      if(control == null) return _False(errorIconAnchor);
      return int.TryParse(control.Text, out var i) && i >= min && i <= max ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsMoney(Control control)
    {
      return IsMoney(control, control);
    }

    /// <summary>
    /// Every "$" is removed before parsing, so "$12.50" is checked as "12.50" and passes; null Text
    /// fails.
    /// </summary>
    public bool IsMoney(Control errorIconAnchor, Control control)
    {
      if(control == null) return _False(errorIconAnchor);
      var text = control.Text;
      if(text == null) return _False(errorIconAnchor);
      text = text.Replace("$", "");
      return double.TryParse(text, out var d) ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsPositiveInt(Control control)
    {
      return IsPositiveInt(control, control);
    }

    /// <summary>
    /// Zero and negatives fail: "0" fails and "1" passes.
    /// </summary>
    public bool IsPositiveInt(Control errorIconAnchor, Control control)
    {
      if(control == null) return _False(errorIconAnchor);
      return int.TryParse(control.Text, out var i) && i > 0 ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsString(Control control)
    {
      return IsString(control, control);
    }

    /// <summary>
    /// Text made only of spaces fails because it is trimmed before the comparison.
    /// </summary>
    public bool IsString(Control errorIconAnchor, Control control)
    {
      if(control == null) return _False(errorIconAnchor);
      return !string.IsNullOrEmpty(control.Text) && control.Text.Trim() != "" ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsTrue(bool expression)
    {
      return IsTrue(null, expression);
    }

    public bool IsTrue(Control errorIconAnchor, bool expression)
    {
      return expression ? _True(errorIconAnchor) : _False(errorIconAnchor);
    }

    public bool IsValueSelected(ComboBox control)
    {
      return IsValueSelected(control, control);
    }

    /// <summary>
    /// Passes only when SelectedValue has a value; the icon is set on the presenter itself.
    /// </summary>
    public bool IsValueSelected(UltraDescriptionPresenter control)
    {
      return control.SelectedValue.HasValue ? _True(control) : _False(control);
    }

    /// <summary>
    /// ComboListPresenter and ListSearchComboBox are judged by SelectedValue, and their icon goes
    /// on the combo itself rather than on errorIconAnchor. Any other combo passes when its Text is
    /// not blank.
    /// </summary>
    public bool IsValueSelected(Control errorIconAnchor, ComboBox control)
    {
      if(control == null) return _False(errorIconAnchor);
      if(control is ComboListPresenter)
      {
        var clPresenter = (ComboListPresenter)control;
        return clPresenter.SelectedValue.HasValue ? _True(control) : _False(control);
      }
      if(control is ListSearchComboBox)
      {
        var clPresenter = (ListSearchComboBox)control;
        return clPresenter.SelectedValue.HasValue ? _True(control) : _False(control);
      }
      if(control.Text == null || control.Text.Trim() == string.Empty) return _False(errorIconAnchor);
      return _True(errorIconAnchor);
    }

    /// <summary>
    /// Clears every icon the provider shows and sets the pass flag back to true for the next batch
    /// of checks.
    /// </summary>
    public void Reset()
    {
      _errorProvider.Clear();
      _allTestsPassed = true;
    }

    /// <summary>
    /// Clears the anchor's icon but leaves _allTestsPassed untouched, so an earlier failure still
    /// shows in AllTestsPassed.
    /// </summary>
    private bool _True(Control control)
    {
      if(_errorProvider != null && control != null)
      {
        _errorProvider.SetError(control, null);
      }
      return true;
    }
  }
}
