/*
 * Validates that a date property is not earlier than another date property of the same object,
 * which is found by name through reflection when validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
namespace QuestionnaireStudioPro.Infrastructure.ModelValidationAttributes;

public class DateGreaterThanOrEqualToAttribute : ValidationAttribute
{
	private readonly string _comparisonProperty;

	public DateGreaterThanOrEqualToAttribute(string comparisonProperty)
	{
		_comparisonProperty = comparisonProperty;
	}

	protected override ValidationResult IsValid(object value, ValidationContext validationContext)
	{
		// The validated value must be a non-null DateTime, or this unboxing throws.
		DateTime dateToValidate = (DateTime)value;
		// The named property is looked up on the runtime type of the object being validated; a
		// missing name throws rather than failing validation.
		PropertyInfo comparisonProperty = validationContext.ObjectType.GetProperty(_comparisonProperty);
		if (comparisonProperty == null)
		{
			throw new ArgumentException("Unknown property: ");
		}
		DateTime comparisonValue = (DateTime)comparisonProperty.GetValue(validationContext.ObjectInstance);
		// Equal dates pass: 5 May against 5 May returns Success, while 4 May against 5 May fails.
		if (dateToValidate < comparisonValue)
		{
			return new ValidationResult(base.ErrorMessage);
		}
		return ValidationResult.Success;
	}
}
