/*
 * Wraps Foolproof's conditional regular-expression attribute. Each constructor registers
 * FoolproofValidator as the MVC adapter for this subclass, registering the same pair again for
 * every instance. The single-argument IsValid forwards to Foolproof's three-argument check,
 * passing DependentProperty and a null container.
 */
using Foolproof;
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.Shell.Classes.Validators
{
    public class RegularExpressionIfAttribute : Foolproof.RegularExpressionIfAttribute
    {
        public RegularExpressionIfAttribute(string pattern, string dependentProperty, object dependentValue)
            : base(pattern, dependentProperty, dependentValue)
        {
            DataAnnotationsModelValidatorProvider.RegisterAdapter(typeof(RegularExpressionIfAttribute), typeof(Foolproof.FoolproofValidator));
        }

        public RegularExpressionIfAttribute(string pattern, string dependentProperty, Operator @operator, object dependentValue)
            : base(pattern, dependentProperty, @operator, dependentValue)
        {
            DataAnnotationsModelValidatorProvider.RegisterAdapter(typeof(RegularExpressionIfAttribute), typeof(Foolproof.FoolproofValidator));
        }

        public override bool IsValid(object value)
        {
            return IsValid(value, this.DependentProperty, null);
        }
    }

}
