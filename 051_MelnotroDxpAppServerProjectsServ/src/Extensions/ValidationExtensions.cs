using System;
using System.Data.Entity.Validation;
using System.Linq;

namespace Melnotro.DxpAppServer.ProjectsService.Extensions
{
    public static class ValidationExtensions
    {
        /// <summary>
        /// The message of a failed save: each entity's validation errors, one "Property: message" line each.
        /// </summary>
        public static string GetCustomErrorMessage(this DbEntityValidationException exception)
        {
            return string.Join(Environment.NewLine, exception.EntityValidationErrors
                .SelectMany(result => result.ValidationErrors)
                .Select(error => error.PropertyName + ": " + error.ErrorMessage));
        }
    }
}
