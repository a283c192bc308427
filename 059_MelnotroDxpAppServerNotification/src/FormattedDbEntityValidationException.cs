/*
 * Wraps an Entity Framework validation failure so that Message lists every invalid entity, its
 * state, and each failing property with its current value and error.
 */
using System;
using System.Data.Entity.Validation;
using System.Text;

namespace Melnotro.DxpAppServer.NotificationsCommon
{
    public class FormattedDbEntityValidationException : Exception
    {
        /// <summary>
        /// A null message is passed on; if the inner exception is null, Message falls back to the
        /// base default text.
        /// </summary>
        public FormattedDbEntityValidationException(DbEntityValidationException innerException) :
            base(null, innerException)
        {
        }

        public override string Message
        {
            get
            {
                var innerException = InnerException as DbEntityValidationException;
                if (innerException != null)
                {
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine();
                    sb.AppendLine();
                    foreach (var eve in innerException.EntityValidationErrors)
                    {
                        sb.AppendLine($"- Entity of type \"{eve.Entry.Entity.GetType().FullName}\" in state \"{eve.Entry.State}\" has the following validation errors:");
                        foreach (var ve in eve.ValidationErrors)
                        {
                            // For example, a missing required Text yields a line like -- Property:
                            // "Text", Value: "", Error: followed by the EF message, because a null
                            // value prints as empty.
                            sb.AppendLine($"-- Property: \"{ve.PropertyName}\", Value: \"{GetCurrentValue(eve, ve.PropertyName)}\", Error: \"{ve.ErrorMessage}\"");
                        }
                    }
                    sb.AppendLine();

                    return sb.ToString();
                }

                return base.Message;
            }
        }

        /// <summary>
        /// Returns null for an entity-level error with no property name, or when CurrentValues has
        /// no such property and throws ArgumentException.
        /// </summary>
        private static object GetCurrentValue(DbEntityValidationResult eve, string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                return null;
            }

            try
            {
                return eve.Entry.CurrentValues.GetValue<object>(propertyName);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
