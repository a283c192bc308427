/*
 * Adds DataAnnotations checks to WCF service calls. When this attribute is placed on a service
 * class, ApplyDispatchBehavior gives every operation on every endpoint of every channel dispatcher
 * a ValidatingParameterInspector. Before each call, the inspector validates each non-null argument
 * and collects every failure from all arguments. If any check fails, it throws
 * ValidationFaultException, which reaches the client as a typed fault, and the operation does not
 * run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LicenseManager.Common
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ValidateDataAnnotationAttribute : Attribute, IServiceBehavior
    {
        /// <summary>
        /// This does nothing, so the attribute adds no host checks; it only changes dispatch.
        /// </summary>
        public void Validate(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        {

        }

        public void AddBindingParameters(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {

        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, System.ServiceModel.ServiceHostBase serviceHostBase)
        {
            // The query flattens dispatchers, then endpoints, then operations, so each dispatch
            // operation appears once for its endpoint.
            var dispatchOperations = from dispatcher in serviceHostBase.ChannelDispatchers.Cast<ChannelDispatcher>()
                                     from endpoint in dispatcher.Endpoints
                                     from operation in endpoint.DispatchRuntime.Operations
                                     select operation;

            // ToList is needed because ForEach is a List method; each operation gets its own
            // inspector instance.
            dispatchOperations.ToList().ForEach(operation => operation.ParameterInspectors.Add(new ValidatingParameterInspector()));
        }
    }

    public class ValidatingParameterInspector : IParameterInspector
    {
        public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState)
        {

        }

        /// <summary>
        /// All arguments share one result list, so a call with two invalid arguments reports both
        /// sets of failures in a single fault. The value true checks every property attribute, not
        /// only Required, but nested objects are not validated. Null arguments are skipped.
        /// </summary>
        public object BeforeCall(string operationName, object[] inputs)
        {
            var validationResults = new List<ValidationResult>();

            foreach (object param in inputs)
            {
                if (param != null)
                {
                    var validationContext = new ValidationContext(param, null, null);
                    Validator.TryValidateObject(param, validationContext, validationResults, true);
                }
            }

            if (validationResults.Any())
            {
                var faults = ValidationFaultException.ConvertValidationResultToFaultCollection(validationResults);
                throw new ValidationFaultException(faults);
            }

            // The returned null is the correlation state passed to AfterCall, which ignores it.
            return null;
        }
    }
}
