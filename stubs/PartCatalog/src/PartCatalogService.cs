// Stand-in for the PartCatalog server's SOAP service (PartCatalogPort, rebuilt in 047 from its client): the operations
// the project reaches through 047's PartCatalogClient (012's supplier settings: the suppliers, their options, enabling
// them and clearing their options), kept in the CAT_SUPPLIER and CAT_SUPPLIEROPTIONS tables (VaultStore over
// Schema/PartCatalog.sql; the Get filters are the callers' SQL conditions). The session comes as the SessionID header.
// Operations no caller reaches answer with a fault.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;
using StandIns.Vault;

namespace StandIns.PartCatalog
{
    public sealed partial class PartCatalogService : PartCatalogPort
    {
        private static NotSupportedException NotServed(string operation)
        {
            return new NotSupportedException(operation + " is not served by the PartCatalog stand-in: no caller of the project reaches it.");
        }

        private static TList Get<TList, T>(string session, string filter, string cursor, out ALU_GetResult result) where TList : List<T>, new() where T : new()
        {
            result = new ALU_GetResult { Success = true, Message = "", OutputCursor = "" };
            var list = new TList();
            try
            {
                if (string.IsNullOrEmpty(session))
                {
                    throw new InvalidOperationException("Invalid session.");
                }
                using (DbConnection connection = VaultStore.Open())
                {
                    string next;
                    bool more;
                    list.AddRange(VaultStore.Get<T>(connection, filter, cursor, out next, out more));
                    result.OutputCursor = next;
                    result.MoreDataAvailable = more;
                }
            }
            catch (Exception ex)
            {
                result.Success = false;
                result.Message = ex.Message;
            }
            return list;
        }

        /// <summary>Applies an edit to each record in one transaction: all are kept, or none when one fails.</summary>
        private static ALU_EditResultList Edit<T>(string session, IEnumerable<T> records, Func<DbConnection, DbTransaction, T, string> apply) where T : ALU_Object
        {
            var results = new ALU_EditResultList { Success = true, Message = "", Results = new _ALU_EditResultList() };
            try
            {
                if (string.IsNullOrEmpty(session))
                {
                    throw new InvalidOperationException("Invalid session.");
                }
                using (DbConnection connection = VaultStore.Open())
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    foreach (T record in records ?? Enumerable.Empty<T>())
                    {
                        string error = apply(connection, transaction, record);
                        results.Results.Add(new ALU_EditResult { Success = error == null, Message = error ?? "", GUID = record.GUID });
                        results.Success &= error == null;
                    }
                    if (results.Success)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        results.Message = "Nothing was changed.";
                    }
                }
            }
            catch (Exception ex)
            {
                results.Success = false;
                results.Message = ex.Message;
            }
            return results;
        }

        public GetCAT_SuppliersResponse GetCAT_Suppliers(GetCAT_SuppliersRequest request)
        {
            ALU_GetResult result;
            var records = Get<_CAT_SupplierList, CAT_Supplier>(request.SessionID, request.Filter, request.InputCursor, out result);
            return new GetCAT_SuppliersResponse { Records = records, MethodResult = result };
        }

        public UpdateCAT_SuppliersResponse UpdateCAT_Suppliers(UpdateCAT_SuppliersRequest request)
        {
            return new UpdateCAT_SuppliersResponse
            {
                MethodResult = Edit(request.SessionID, request.Records, (c, t, r) => VaultStore.Update(c, t, r) ? null : "Supplier '" + r.GUID + "' not found.")
            };
        }

        public GetCAT_SupplierOptionsResponse GetCAT_SupplierOptions(GetCAT_SupplierOptionsRequest request)
        {
            ALU_GetResult result;
            var records = Get<_CAT_SupplierOptionsList, CAT_SupplierOptions>(request.SessionID, request.Filter, request.InputCursor, out result);
            return new GetCAT_SupplierOptionsResponse { Records = records, MethodResult = result };
        }

        public UpdateCAT_SupplierOptionsResponse UpdateCAT_SupplierOptions(UpdateCAT_SupplierOptionsRequest request)
        {
            return new UpdateCAT_SupplierOptionsResponse { MethodResult = Edit(request.SessionID, request.Records, UpdateOptions) };
        }

        /// <summary>Empties the options record (its file and data); the supplier keeps it.</summary>
        public ClearCAT_SupplierOptionsResponse ClearCAT_SupplierOptions(ClearCAT_SupplierOptionsRequest request)
        {
            return new ClearCAT_SupplierOptionsResponse
            {
                MethodResult = Edit(request.SessionID, new[] { request.Item }, (c, t, r) =>
                {
                    r.FileName = "";
                    r.Data = "";
                    r.Interval = 0;
                    return UpdateOptions(c, t, r);
                })
            };
        }

        /// <summary>A supplier's options record is found by its GUID, else by its supplier (each supplier has one).</summary>
        private static string UpdateOptions(DbConnection connection, DbTransaction transaction, CAT_SupplierOptions options)
        {
            if (string.IsNullOrEmpty(options.GUID) || !VaultStore.Exists(connection, transaction, typeof(CAT_SupplierOptions), options.GUID))
            {
                CAT_SupplierOptions existing = VaultStore.GetAll<CAT_SupplierOptions>(connection, transaction, "SUPPLIERGUID = @p0", options.SupplierGUID).FirstOrDefault();
                if (existing == null)
                {
                    return "No options of supplier '" + options.SupplierGUID + "'.";
                }
                options.GUID = existing.GUID;
            }
            return VaultStore.Update(connection, transaction, options) ? null : "Supplier options '" + options.GUID + "' not found.";
        }
    }
}
