// Stand-in for DevExpress.XtraEditors.DXErrorProvider: DXErrorProvider is a WinForms ErrorProvider;
// DXValidationProvider checks each control's rule against its value and marks the invalid ones.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    /// <summary>
    /// Only two operators exist here, while DevExpress also offers Between, Contains, Greater,
    /// Less, NotEquals and others.
    /// </summary>
    public enum ConditionOperator { Equals, IsNotBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }

        public override bool Validate(Control control, object value)
        {
            var text = value == null || value is DBNull ? "" : Convert.ToString(value);
            var cmp = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var v1 = Convert.ToString(Value1) ?? "";
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return string.Equals(text, v1, cmp);
                default: return true;
            }
        }
    }

    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        /// <summary>
        /// The error type is ignored, so every error shows the same icon, whereas DevExpress picks
        /// the icon by type.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType) => SetError(control, errorText);
        public void ClearErrors() => Clear();
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly List<Control> invalid = new List<Control>();
        readonly ErrorProvider errors = new ErrorProvider();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRuleBase rule) { if (rule == null) rules.Remove(control); else rules[control] = rule; }

        /// <summary>Checks every control with a rule; true when all pass.</summary>
        public bool Validate()
        {
            invalid.Clear();
            foreach (var pair in rules) Validate(pair.Key);
            return invalid.Count == 0;
        }

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            var ok = rule.Validate(control, control is BaseEdit e ? e.EditValue : control.Text);
            errors.SetError(control, ok ? "" : rule.ErrorText ?? "");
            invalid.Remove(control);
            if (!ok) invalid.Add(control);
            return ok;
        }

        public IList<Control> GetInvalidControls() => invalid.ToList();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
