/*
 * Declares bulk insert, update, merge and delete operations over collections of dynamic entities,
 * each returning a count-and-speed result. It also declares a delete driven by arrays of id values
 * and a delete-all that returns nothing.
 */
namespace Melnotro.Synchronization.DynamicData.Batch
{
    using System.Collections.Generic;

    internal interface IDataBatchManager
    {
        IBatchOperationResult Insert<T>(IEnumerable<T> entities) where T : BaseDynamicType;

        IBatchOperationResult Update<T>(IEnumerable<T> entities) where T : BaseDynamicType;

        IBatchOperationResult Merge<T>(IEnumerable<T> entities) where T : BaseDynamicType;

        IBatchOperationResult Delete<T>(IEnumerable<T> entities) where T : BaseDynamicType;

        IBatchOperationResult DeleteById<T>(IEnumerable<object[]> entityIds) where T : BaseDynamicType;

        void DeleteAll<T>() where T : BaseDynamicType;
    }
}
