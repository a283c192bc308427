/*
 * Foolproof's RequiredIfEmptyAttribute, with FoolproofValidator registered as its MVC adapter on
 * construction. The single-argument IsValid forwards to the three-argument check with
 * DependentProperty and a null container.
 */
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.Shell.Classes.Validators
{
    public class RequiredIfEmptyAttribute : Foolproof.RequiredIfEmptyAttribute
    {
        public RequiredIfEmptyAttribute(string dependentProperty)
            : base(dependentProperty)
        {
            DataAnnotationsModelValidatorProvider.RegisterAdapter(typeof(RequiredIfEmptyAttribute), typeof(Foolproof.FoolproofValidator));
        }

        public override bool IsValid(object value)
        {
            return IsValid(value, this.DependentProperty, null);
        }
    }

}
