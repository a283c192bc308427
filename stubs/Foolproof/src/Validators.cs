// Stand-in for Foolproof: conditional validation attributes. A contingent attribute reads the dependent property
// of the object being validated (the container) and checks the value only when the operator holds between that
// property and the dependent value. FoolproofValidator is the MVC model validator that runs them.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Web.Mvc;

namespace Foolproof
{
    public enum Operator
    {
        EqualTo,
        NotEqualTo,
        GreaterThan,
        LessThan,
        GreaterThanOrEqualTo,
        LessThanOrEqualTo,
        RegExMatch,
        NotRegExMatch
    }

    internal static class OperatorRules
    {
        public static bool Holds(Operator @operator, object value, object dependentValue)
        {
            switch (@operator)
            {
                case Operator.EqualTo:
                    return AreEqual(value, dependentValue);
                case Operator.NotEqualTo:
                    return !AreEqual(value, dependentValue);
                case Operator.RegExMatch:
                    return value != null && dependentValue != null && Regex.IsMatch(value.ToString(), dependentValue.ToString());
                case Operator.NotRegExMatch:
                    return value == null || dependentValue == null || !Regex.IsMatch(value.ToString(), dependentValue.ToString());
            }

            if (value == null || dependentValue == null)
                return false;
            int order = Compare(value, dependentValue);
            switch (@operator)
            {
                case Operator.GreaterThan: return order > 0;
                case Operator.LessThan: return order < 0;
                case Operator.GreaterThanOrEqualTo: return order >= 0;
                default: return order <= 0;
            }
        }

        private static bool AreEqual(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null || IsEmpty(a) && IsEmpty(b);
            return a.Equals(b) || string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }

        private static int Compare(object a, object b)
        {
            if (a is IComparable comparable)
            {
                try
                {
                    return comparable.CompareTo(a.GetType() == b.GetType() ? b : Convert.ChangeType(b, a.GetType()));
                }
                catch (Exception e) when (e is InvalidCastException || e is FormatException || e is ArgumentException)
                {
                }
            }
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }

        public static bool IsEmpty(object value)
        {
            return value == null || value is string s && s.Trim().Length == 0;
        }
    }

    /// <summary>A validation attribute that needs the object holding the property (the container).</summary>
    public abstract class ModelAwareValidationAttribute : ValidationAttribute
    {
        protected ModelAwareValidationAttribute(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>The rule name of the client-side script.</summary>
        public virtual string ClientTypeName
        {
            get { return GetType().Name.Replace("Attribute", string.Empty).ToLowerInvariant(); }
        }

        public override bool IsValid(object value)
        {
            return IsValid(value, null);
        }

        public abstract bool IsValid(object value, object container);

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (IsValid(value, validationContext == null ? null : validationContext.ObjectInstance))
                return ValidationResult.Success;
            var name = validationContext == null ? null : validationContext.DisplayName;
            return new ValidationResult(FormatErrorMessage(name),
                validationContext == null || validationContext.MemberName == null ? null : new[] { validationContext.MemberName });
        }

        public virtual IEnumerable<KeyValuePair<string, object>> ClientValidationParameters()
        {
            yield break;
        }
    }

    /// <summary>Checks a value depending on another property of the same object.</summary>
    public abstract class ContingentValidationAttribute : ModelAwareValidationAttribute
    {
        protected ContingentValidationAttribute(string dependentProperty, string errorMessage) : base(errorMessage)
        {
            DependentProperty = dependentProperty;
        }

        public string DependentProperty { get; private set; }

        public override bool IsValid(object value, object container)
        {
            return IsValid(value, GetDependentPropertyValue(container), container);
        }

        public abstract bool IsValid(object value, object dependentValue, object container);

        /// <summary>The dependent property's value ("A.B" walks nested objects); null without a container.</summary>
        protected object GetDependentPropertyValue(object container)
        {
            object current = container;
            foreach (var name in (DependentProperty ?? string.Empty).Split('.'))
            {
                if (current == null)
                    return null;
                var property = current.GetType().GetProperty(name);
                if (property == null)
                    return null;
                current = property.GetValue(current, null);
            }
            return current;
        }

        public override IEnumerable<KeyValuePair<string, object>> ClientValidationParameters()
        {
            yield return new KeyValuePair<string, object>("dependentproperty", DependentProperty);
        }
    }

    /// <summary>Checks a value only when the dependent property stands in the given relation to the dependent value.</summary>
    public abstract class ContingentOperatorAttribute : ContingentValidationAttribute
    {
        protected ContingentOperatorAttribute(string dependentProperty, Operator @operator, object dependentValue, string errorMessage)
            : base(dependentProperty, errorMessage)
        {
            Operator = @operator;
            DependentValue = dependentValue;
        }

        public Operator Operator { get; private set; }

        public object DependentValue { get; private set; }

        protected bool ConditionHolds(object dependentValue)
        {
            return OperatorRules.Holds(Operator, dependentValue, DependentValue);
        }

        public override IEnumerable<KeyValuePair<string, object>> ClientValidationParameters()
        {
            foreach (var parameter in base.ClientValidationParameters())
                yield return parameter;
            yield return new KeyValuePair<string, object>("operator", Operator.ToString());
            yield return new KeyValuePair<string, object>("dependentvalue", DependentValue);
        }
    }

    /// <summary>The value is required when the dependent property matches.</summary>
    public class RequiredIfAttribute : ContingentOperatorAttribute
    {
        public RequiredIfAttribute(string dependentProperty, Operator @operator, object dependentValue)
            : base(dependentProperty, @operator, dependentValue, "The {0} field is required.")
        {
        }

        public RequiredIfAttribute(string dependentProperty, object dependentValue)
            : this(dependentProperty, Operator.EqualTo, dependentValue)
        {
        }

        public override bool IsValid(object value, object dependentValue, object container)
        {
            return !ConditionHolds(dependentValue) || !OperatorRules.IsEmpty(value);
        }
    }

    /// <summary>The value is required when the dependent property is empty.</summary>
    public class RequiredIfEmptyAttribute : ContingentValidationAttribute
    {
        public RequiredIfEmptyAttribute(string dependentProperty)
            : base(dependentProperty, "The {0} field is required.")
        {
        }

        public override bool IsValid(object value, object dependentValue, object container)
        {
            return !OperatorRules.IsEmpty(dependentValue) || !OperatorRules.IsEmpty(value);
        }
    }

    /// <summary>A non-empty value must match the pattern when the dependent property matches.</summary>
    public class RegularExpressionIfAttribute : ContingentOperatorAttribute
    {
        public RegularExpressionIfAttribute(string pattern, string dependentProperty, object dependentValue)
            : this(pattern, dependentProperty, Operator.EqualTo, dependentValue)
        {
        }

        public RegularExpressionIfAttribute(string pattern, string dependentProperty, Operator @operator, object dependentValue)
            : base(dependentProperty, @operator, dependentValue, "The field {0} is not in the required format.")
        {
            Pattern = pattern;
        }

        public string Pattern { get; private set; }

        public override bool IsValid(object value, object dependentValue, object container)
        {
            if (!ConditionHolds(dependentValue) || OperatorRules.IsEmpty(value))
                return true;
            var match = Regex.Match(value.ToString(), Pattern);
            return match.Success && match.Index == 0 && match.Length == value.ToString().Length;
        }

        public override IEnumerable<KeyValuePair<string, object>> ClientValidationParameters()
        {
            foreach (var parameter in base.ClientValidationParameters())
                yield return parameter;
            yield return new KeyValuePair<string, object>("pattern", Pattern);
        }
    }

    /// <summary>The MVC model validator of the Foolproof attributes: checks the value against its container.</summary>
    public class FoolproofValidator : DataAnnotationsModelValidator<ModelAwareValidationAttribute>
    {
        public FoolproofValidator(ModelMetadata metadata, ControllerContext context, ModelAwareValidationAttribute attribute)
            : base(metadata, context, attribute)
        {
        }

        public override IEnumerable<ModelValidationResult> Validate(object container)
        {
            if (!Attribute.IsValid(Metadata.Model, container))
                yield return new ModelValidationResult { Message = ErrorMessage };
        }

        public override IEnumerable<ModelClientValidationRule> GetClientValidationRules()
        {
            var rule = new ModelClientValidationRule { ErrorMessage = ErrorMessage, ValidationType = Attribute.ClientTypeName };
            foreach (var parameter in Attribute.ClientValidationParameters())
                rule.ValidationParameters[parameter.Key] = parameter.Value;
            yield return rule;
        }
    }
}
