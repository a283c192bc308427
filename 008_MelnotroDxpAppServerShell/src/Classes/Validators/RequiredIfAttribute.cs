/*
 * Subclasses Foolproof's RequiredIfAttribute and registers FoolproofValidator as its MVC adapter
 * on construction. Both IsValid overloads return true, so server-side validation never fails on
 * this attribute.
 */
using System.Web.Mvc;

namespace Melnotro.DxpAppServer.Shell.Classes.Validators
{
    public class RequiredIfAttribute : Foolproof.RequiredIfAttribute
    {
        public RequiredIfAttribute(string dependentProperty, Foolproof.Operator @operator, object dependentValue)
            : base(dependentProperty, @operator, dependentValue)
        {
            DataAnnotationsModelValidatorProvider.RegisterAdapter(typeof(RequiredIfAttribute), typeof(Foolproof.FoolproofValidator));
        }

        public override bool IsValid(object value)
        {
            return true;
        }
        public override bool IsValid(object value, object container)
        {
            return true;
        }
    }

}
