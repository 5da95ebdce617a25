/*
 * Checks email addresses loosely by structure. The context-aware overload defers to the boolean
 * overload and turns a failure into a fixed message. Null counts as valid, so whether a value is
 * required is left to other attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Localization;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
internal sealed class EmailAddressAttribute2 : DataTypeAttribute {
    internal EmailAddressAttribute2() : base(DataType.EmailAddress) { }

    protected override ValidationResult IsValid(object value, ValidationContext validationContext) {
        var stringLocalizer = (IStringLocalizer<EmailAddressAttribute2>)validationContext.GetService(typeof(IStringLocalizer<EmailAddressAttribute2>));
        if (!IsValid(value)) return new ValidationResult("Incorrect email");
        return ValidationResult.Success;
    }

    public override bool IsValid(object value) {
        if (value == null) return true;

        if (value is not string str) return false;

        var firstAt = str.IndexOf('@');
        var lastDot = str.LastIndexOf('.');

        return
           firstAt > 0 &&
           firstAt != str.Length - 1 &&
           firstAt == str.LastIndexOf('@') &&
           lastDot > 0 &&
           lastDot != str.Length - 1;
    }
}
