/*
 * Configures a DevExpress text repository item from one PellelorTextDisplay value. A single switch
 * sets the maximum length and, depending on the preset, an input mask, right alignment for the
 * numeric presets, and date formats for date editors. The owner control is read once before the
 * switch, and every preset except the Text ones turns that control's IME off when there is one.
 * Enum values without a case leave the item untouched. No preset resets what an earlier call set,
 * so applying two presets one after another can mix their effects.
 */
namespace Pellelor.Extensions
{
    using DevExpress.XtraEditors.Repository;
    using Pellelor.Enums;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Extension methods that apply one PellelorTextDisplay preset to a DevExpress text repository
    /// item, setting length limits, masks, alignment and input mode.
    /// </summary>
    public static class RepositoryItemTextEditExtensions
    {
        public static void setDisplayStyle(this RepositoryItemTextEdit item, PellelorTextDisplay display)
        {
            // OwnerEdit can be null, so each IME change below checks it before use.
            Control ownerEdit = item.OwnerEdit;
            switch (display)
            {
                // The Text presets only cap the length and set IgnoreMaskBlank. They set no mask
                // type and no IME mode, so a mask left by an earlier call stays active.
                case PellelorTextDisplay.Text10:
                    item.MaxLength = 10;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                case PellelorTextDisplay.Text20:
                    item.MaxLength = 20;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                case PellelorTextDisplay.Text30:
                    item.MaxLength = 30;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                case PellelorTextDisplay.Text40:
                    item.MaxLength = 40;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                case PellelorTextDisplay.Text50:
                    item.MaxLength = 50;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                case PellelorTextDisplay.Text100:
                    item.MaxLength = 100;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                case PellelorTextDisplay.Text150:
                    item.MaxLength = 150;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                case PellelorTextDisplay.Text200:
                    item.MaxLength = 200;
                    item.Mask.IgnoreMaskBlank = true;
                    return;

                // The regular-expression mask \p{Lu}+ accepts one or more uppercase letters
                // (Unicode category Lu). Placeholders are hidden.
                case PellelorTextDisplay.Pym10:
                    item.Mask.EditMask = "\\p{Lu}+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 10;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                case PellelorTextDisplay.Pym20:
                    item.Mask.EditMask = "\\p{Lu}+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 20;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                case PellelorTextDisplay.Pym30:
                    item.Mask.EditMask = "\\p{Lu}+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 30;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                case PellelorTextDisplay.Pym40:
                    item.Mask.EditMask = "\\p{Lu}+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 40;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                case PellelorTextDisplay.Pym50:
                    item.Mask.EditMask = "\\p{Lu}+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 50;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Unlike the other Pym presets, this one does not set ShowPlaceHolders, so the
                // item keeps whatever value it already had.
                case PellelorTextDisplay.Pym100:
                    item.Mask.EditMask = "\\p{Lu}+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 100;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                case PellelorTextDisplay.Pym150:
                    item.Mask.EditMask = "\\p{Lu}+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 150;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Digits only, right-aligned, up to 12 characters. UseMaskAsDisplayFormat makes
                // the mask also govern how the value appears when it is not being edited.
                case PellelorTextDisplay.Number:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "\\d+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.MaxLength = 12;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // The numeric mask "0.00" with MaxLength 4 fits a value such as 9.99: one integer
                // digit, the point and two decimals.
                case PellelorTextDisplay.Positive_Float2_3:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "0.00";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.MaxLength = 4;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // "00.0" with MaxLength 4 fits 12.5: two integer digits, the point and one
                // decimal.
                case PellelorTextDisplay.Positive_Float1:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "00.0";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.MaxLength = 4;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // "f2" is the standard fixed-point format with two decimals. MaxLength 15 bounds
                // the typed text, not the number of decimals.
                case PellelorTextDisplay.Float2:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "f2";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 15;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Same as Float2, but with three decimals ("f3") and one more character allowed.
                case PellelorTextDisplay.Float3:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "f3";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.MaxLength = 16;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // The custom mask has twelve '#' and one '0' before the point, so at least one
                // integer digit always shows, followed by exactly two decimals.
                case PellelorTextDisplay.Positive_Float2:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "############0.00;";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.MaxLength = 15;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Three-decimal counterpart of Positive_Float2, allowing 16 characters.
                case PellelorTextDisplay.Positive_Float3:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "############0.000;";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.MaxLength = 16;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Same digit layout as Positive_Float2, but with a '-' before the digit
                // placeholders. MaxLength is 16.
                case PellelorTextDisplay.Negative_Float2:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "-############0.00;";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.IgnoreMaskBlank = true;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.MaxLength = 16;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Accepts at least one character, up to 20, drawn from uppercase letters, digits,
                // '-' and '_' in any order.
                case PellelorTextDisplay.Code:
                    item.Mask.EditMask = @"(\p{Lu}|\d|\-|\_)+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 20;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Digits only, at most 11. The pattern needs just one digit, so shorter numbers
                // are also accepted.
                case PellelorTextDisplay.Mobile:
                    item.Mask.EditMask = @"\d+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 11;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Digits and spaces up to 30 characters, so grouped input such as "1234 5678" can
                // be typed.
                case PellelorTextDisplay.BankCode:
                    item.Mask.EditMask = @"(\d| )+";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    item.Mask.ShowPlaceHolders = false;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 30;
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // The date settings apply only when the item is a RepositoryItemDateEdit. For a
                // plain text item, this preset changes nothing but the IME mode.
                case PellelorTextDisplay.Date:
                    if (item is RepositoryItemDateEdit)
                    {
                        RepositoryItemDateEdit edit = item as RepositoryItemDateEdit;
                        (item as RepositoryItemDateEdit).MinValue = DateTime.Now.AddYears(-3);
                        // The range is three years either side of DateTime.Now at the moment the
                        // preset is applied, and it stays fixed after that.
                        edit.MaxValue = DateTime.Now.AddYears(3);
                        edit.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
                        // Display, edit and mask all use yyyy-MM-dd, so the value looks the same
                        // whether or not the editor has focus.
                        edit.DisplayFormat.FormatString = "yyyy-MM-dd";
                        edit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        edit.EditFormat.FormatString = "yyyy-MM-dd";
                        edit.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        edit.Mask.EditMask = "yyyy-MM-dd";
                        edit.Mask.IgnoreMaskBlank = true;
                        edit.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
                    }
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // Like Date, but with time editing turned on in the calendar and a yyyy-MM-dd
                // HH:mm:ss format on the 24-hour clock.
                case PellelorTextDisplay.DateTime:
                    if (item is RepositoryItemDateEdit)
                    {
                        RepositoryItemDateEdit edit2 = item as RepositoryItemDateEdit;
                        (item as RepositoryItemDateEdit).MinValue = DateTime.Now.AddYears(-3);
                        edit2.MaxValue = DateTime.Now.AddYears(3);
                        edit2.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
                        edit2.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
                        edit2.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                        edit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        edit2.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                        edit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        edit2.Mask.EditMask = "yyyy-MM-dd HH:mm:ss";
                        edit2.Mask.IgnoreMaskBlank = true;
                        edit2.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
                    }
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;

                // The numeric mask "0.000;" with MaxLength 5 fits 1.000, the largest value the
                // spin range below allows.
                case PellelorTextDisplay.Agio:
                    item.Appearance.Options.UseTextOptions = true;
                    item.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    item.Mask.EditMask = "0.000;";
                    item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    item.Mask.UseMaskAsDisplayFormat = true;
                    item.Mask.IgnoreMaskBlank = true;
                    item.MaxLength = 5;
                    // These settings apply only to a RepositoryItemSpinEdit. Its buttons are
                    // removed, the value is held between 0 and 1 with no null allowed, and each
                    // step is 0.05, so 0.35 steps to 0.40.
                    if (item is RepositoryItemSpinEdit)
                    {
                        RepositoryItemSpinEdit edit3 = item as RepositoryItemSpinEdit;
                        edit3.Buttons.Clear();
                        edit3.MinValue = 0M;
                        edit3.MaxValue = 1M;
                        edit3.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                        edit3.AutoHeight = false;
                        edit3.Increment = 0.05M;
                    }
                    if (ownerEdit != null)
                    {
                        ownerEdit.ImeMode = ImeMode.Disable;
                        return;
                    }
                    return;
            }
        }
    }
}
