/*
 * Wraps a generated SOAP client so COM callers can fetch, query, create, check out, check in,
 * version and delete server objects, passing lists as '|'-joined strings and getting results back
 * as GenericBusinessObject wrappers whose properties are flattened to 'name=value|name=value'. The
 * one client built in the constructor is shared by every method, and its credentials are reused
 * for raw file uploads. Attribute edits follow a check-out, Update with REPLACE, check-in
 * sequence, cancelling the check-out if any step throws. Content upload hashes the local file with
 * SHA-256 and compares it with a hash attribute stored on the document. Identical files are
 * skipped, and after an upload the new hash is written back through the same check-out cycle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using com.valbeza.windchill.ws;
using Windchill.Sdk.Externals;

namespace Windchill.Sdk
{
    [ComVisible(true)]
    public class Implementation : IWindchillSdk
    {
        /// <summary>
        /// Shared by all methods; its Credentials also authenticate the WebClient that sends file
        /// bytes.
        /// </summary>
        private IESoapServlet windChillClient; 
        /// <summary>
        /// The fixed servlet path is appended directly to url, so url should be the server root
        /// without a trailing slash, or the path starts with a doubled slash. PreAuthenticate sends
        /// the credentials with the first request instead of waiting for a challenge.
        /// </summary>
        public Implementation(string login, string pass, string url)
        {
            windChillClient = null;
            windChillClient = new IESoapServlet
                                  {
                                      Url = url + @"/Windchill/protocolAuth/servlet/SimpleTaskDispatcher?VERSION=1.1&URN=http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws",
                                      PreAuthenticate = true,
                                      Credentials = new NetworkCredential(login, pass)
                                  };
        }

        /// <summary>
        /// Cuts the ufid at its last colon, so 'A:B:7' gives 'A:B'. A ufid with no colon throws
        /// InvalidOperationException rather than being returned whole.
        /// </summary>
        private static string UfidToObId(string ufid)
        {
            int i = ufid.LastIndexOf(':');
            if (i < 0)
            {
                throw new InvalidOperationException(string.Format("Cannot find colon in ufid '{0}'", ufid));
            }
            return ufid.Substring(0, i);
        }

        /// <summary>
        /// A single item keeps its name; otherwise the one-based position is appended, so ('Bolt',
        /// 0, 3) gives 'Bolt1' and ('Bolt', 2, 3) gives 'Bolt3'.
        /// </summary>
        private string GetPartName(string partName, int index, int count)
        {
            if (count == 1)
            {
                return partName;
            }
            return string.Format("{0}{1}", partName, index + 1);
        }

        /// <summary>
        /// Runs the begin task with no arguments and expects exactly one result, since Single
        /// throws otherwise. Its SESSION_ID and INSTANCE properties identify the transaction to the
        /// commit and rollback tasks.
        /// </summary>
        private TransactionInfo BeginTransaction()
        {
            var busObjs = windChillClient.ExecuteTask(@"com/valbeza/windchill/ws/BeginTransaction.xml", null, null);
            var res = busObjs.Single();

            var transaction = new TransactionInfo
                                {
                                    SessionId = res.properties.GetPropertyValue("SESSION_ID"),
                                    Instance = res.properties.GetPropertyValue("INSTANCE")
                                };

            return transaction;
        }

        /// <summary>
        /// Passes the session id and instance under the lowercase argument names that the task
        /// reads.
        /// </summary>
        private void CommitTransaction(TransactionInfo transaction)
        {
            var transactionInfo = new[]
                                      {
                                          new comptcwindchillwsProperty{name = "session_id", value = transaction.SessionId},
                                          new comptcwindchillwsProperty{name = "session_instance", value = transaction.Instance}
                                      };
            windChillClient.ExecuteTask(@"com/valbeza/windchill/ws/CommitTransaction.xml", transactionInfo, null);
        }

        /// <summary>
        /// Any failure of the rollback task surfaces as InvalidOperationException with a fixed
        /// message, so the underlying exception is not carried along.
        /// </summary>
        private void RollbackTransaction(TransactionInfo transaction)
        {
            try
            {
                var transactionInfo = new[]
                                          {
                                              new comptcwindchillwsProperty{name = "session_id", value = transaction.SessionId},
                                              new comptcwindchillwsProperty{name = "session_instance", value = transaction.Instance}
                                          };
                windChillClient.ExecuteTask(@"com/valbeza/windchill/ws/RollbackTransaction.xml", transactionInfo, null);
            }
            catch (Exception)
            {
                throw new InvalidOperationException("Failed to rollback transaction");
            }
        }

        /// <summary>
        /// Each returned handle carries the url and HTTP method that the file bytes are then sent
        /// with.
        /// </summary>
        private comptcwindchillwsContentHandle[] GetUploadHandles(TransactionInfo transaction, string[] filenames)
        {
            return windChillClient.GetUploadHandles(filenames);
        }

        /// <summary>
        /// Streams the file through SHA-256 with a 100000-byte buffer and returns uppercase hex
        /// without dashes, so bytes 0xAB,0x01 become 'AB01'.
        /// </summary>
        private string GetHash(string fileName)
        {
            var sha = new SHA256Managed();
            using (var bs = new BufferedStream(File.OpenRead(fileName), 100000))
            {
                return BitConverter.ToString(sha.ComputeHash(bs)).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// contentName and contentFileName are parallel '|'-separated lists that pair the i-th name
        /// with the i-th file, so there must be at least as many files as names.
        /// </summary>
        private void UploadAndAddContent(string contentHolderUfid, string contentName, string contentFileName)
        {
            // Only the name and hash attributes are requested. If nothing is found, the method
            // throws before any file is touched.
            var doc = windChillClient.Fetch(new[] { contentHolderUfid }, new[] { "name", @"biz.melnotro.vault.hash" }).FirstOrDefault();
            if (doc == null)
            {
                throw new InvalidOperationException("Document not found");
            }
            var contentNames = contentName.Split('|');
            var filenames = contentFileName.Split('|');
            // A document with no properties counts as having an empty stored hash, so the
            // comparison below fails and the upload goes ahead.
            var docUfidHash = doc.properties == null ? string.Empty : doc.properties.GetPropertyValue(@"biz.melnotro.vault.hash");
            var fileHash = string.Empty;
            // Split never returns an empty array, so an empty contentFileName yields one empty
            // entry and is rejected here.
            if (filenames.Any(string.IsNullOrEmpty))
            {
                throw new FileNotFoundException("Path can not be empty");
            }
            if (filenames.Any())
            {
                //no mutliple files support
                fileHash = GetHash(filenames[0]);
                // The comparison ignores case, so a stored 'ab01' matches a computed 'AB01', and
                // the method returns without uploading anything.
                if (string.Compare(docUfidHash, fileHash, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    //skip upload if hashes are equal
                    return;
                }
            }
            var webclient = new WebClient
                                {
                                    Credentials = windChillClient.Credentials
                                };
            var serverCallHandles = new List<comptcwindchillwsContentHandle>();
            // One handle is requested per name, and the matching file is sent to that handle's url
            // before the next name. The handles are collected so that all of them are attached in
            // one AddContent call.
            for (int i = 0; i < contentNames.Count(); i++)
            {
                comptcwindchillwsContentHandle serverCallHandle = null;
                serverCallHandle = GetUploadHandles(null, new[] { contentNames[i] }).Single();
                webclient.UploadFile(serverCallHandle.url, serverCallHandle.method, filenames[i]);
                serverCallHandles.Add(serverCallHandle);
            }
            // If AddContent reports false, the method throws before the hash update, so the stored
            // hash keeps its old value.
            if (!windChillClient.AddContent(contentHolderUfid, serverCallHandles.ToArray()))
            {
                throw new InvalidOperationException("Failed to add document content");
            }

            //update hash
            var copiedDoc = windChillClient.CheckOut(new[] { doc.ufid }, "Update Document parameters from Vault", new[] { "name" }).Single();
            try
            {
                copiedDoc.properties = new comptcwindchillwsProperty[1]
                                           {
                                               new comptcwindchillwsProperty
                                                   {
                                                       name = @"biz.melnotro.vault.hash",
                                                       value = fileHash
                                                   }
                                           };
                windChillClient.Update(new[] { copiedDoc }, "REPLACE", null);
                windChillClient.CheckIn(new[] { copiedDoc.ufid }, "Update Document parameters from Vault", new[] { "name", @"biz.melnotro.vault.hash" });

            }
            catch (Exception ex)
            {
                // Cancelling keeps the document from staying checked out. The rethrow keeps only
                // the message, not the original exception type or stack trace.
                windChillClient.CancelCheckOut(new[] { copiedDoc.ufid }, new string[0]);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The ufids go to one Fetch call, while attributes is sent as a single entry and is not
        /// split.
        /// </summary>
        IGenericBusinessObject[] IWindchillSdk.GetObjectsByUfid(string objectsUfid, string attributes)
        {
            var objectsUfidList = objectsUfid.Split('|');
            var res = windChillClient.Fetch(objectsUfidList, new[] { attributes });
            return GetGenericBusinessObjects(res);
        }

        IGenericBusinessObject[] IWindchillSdk.CheckOutObjects(string objectsUfid, string attributes)
        {
            var objectsUfidList = objectsUfid.Split('|');
            var res = windChillClient.CheckOut(objectsUfidList, String.Empty, new[] { attributes });
            return GetGenericBusinessObjects(res);
        }

        /// <summary>
        /// The same comment is applied to every listed ufid.
        /// </summary>
        IGenericBusinessObject[] IWindchillSdk.CheckInObject(string checkedOutUfid, string comment)
        {
            var checkedOutUfidList = checkedOutUfid.Split('|');
            var res = windChillClient.CheckIn(checkedOutUfidList, comment, new string[0]);
            return GetGenericBusinessObjects(res);
        }

        IGenericBusinessObject[] IWindchillSdk.UndoCheckout(string checkedOutUfid)
        {
            var checkedOutUfidList = checkedOutUfid.Split('|');
            var res = windChillClient.CancelCheckOut(checkedOutUfidList, new string[0]);
            return GetGenericBusinessObjects(res);
        }

        IGenericBusinessObject[] IWindchillSdk.GetHistory(string objectsUfid, string attributes)
        {
            var objectsUfidList = objectsUfid.Split('|');
            var res = windChillClient.GetIterationHistory(objectsUfidList, new[] { attributes });
            return GetGenericBusinessObjects(res);
        }

        /// <summary>
        /// filter and containerId are forwarded to Query exactly as given.
        /// </summary>
        IGenericBusinessObject[] IWindchillSdk.GetObjects(string objectType, string filter, string attributes, string containerId)
        {
            var foundParts = windChillClient.Query(objectType, filter, containerId, new[] { attributes });
            return GetGenericBusinessObjects(foundParts);
        }

        /// <summary>
        /// Returns null rather than throwing when Fetch finds nothing, and uses only the first
        /// result. Properties are flattened as in GetGenericBusinessObjects, so name=Bolt and
        /// state=INWORK give 'name=Bolt|state=INWORK'.
        /// </summary>
        IGenericBusinessObject IWindchillSdk.GetObjectByUfid(string objectsUfid, string attributes)
        {
            var windchillObj = windChillClient.Fetch(new[] { objectsUfid }, new[] { attributes }).FirstOrDefault();
            if (windchillObj == null)
            {
                return null;
            }
            var properties = windchillObj.properties == null ? String.Empty : string.Join("|", windchillObj.properties.Select(p => string.Format("{0}={1}", p.name, p.value)));
            IGenericBusinessObject result = new GenericBusinessObject
                                                {
                                                    Ufid = windchillObj.ufid,
                                                    TypeIdentifier = windchillObj.typeIdentifier,
                                                    Properties = properties
                                                };
            return result;
        }

        /// <summary>
        /// Empty segments of fields are dropped. A segment without '=' becomes a key equal to its
        /// value, and with several '=' the last part is the value, so 'a=b=c' maps a to c. A
        /// repeated key throws from ToDictionary.
        /// </summary>
        IGenericBusinessObject IWindchillSdk.CreateObject(string objectType, string fields, string attributes)
        {
            var splittedFields = fields.Split(new []{'|'}, StringSplitOptions.RemoveEmptyEntries);
            var parsedFields = splittedFields.Select(x => x.Split('=')).ToDictionary(x => x.First(), x => x.Last());
            var boNew = new comptcwindchillwsGenericBusinessObject
                            {
                                typeIdentifier = objectType,
                                properties = parsedFields.Select(field => new comptcwindchillwsProperty { name = field.Key, value = field.Value }).ToArray()
                            };
            var boResults = windChillClient.Create(null, new[] { boNew });
            var boResult = boResults.FirstOrDefault();
            var properties = boResult.properties == null ? String.Empty : string.Join("|", boResult.properties.Select(p => string.Format("{0}={1}", p.name, p.value)));
            IGenericBusinessObject gbo = new GenericBusinessObject
                                             {
                                                 Ufid = boResult.ufid,
                                                 TypeIdentifier = boResult.typeIdentifier,
                                                 Properties = properties
                                             };
            // The new object is re-fetched by its ufid, so the returned properties are the
            // requested attributes rather than whatever Create returned.
            return ((IWindchillSdk)this).GetObjectByUfid(gbo.Ufid, attributes);
        }

        /// <summary>
        /// Returns false for null parameters and true, with no server call, for an empty
        /// collection. parameters must be the ItemParameters type from CreateItemParameters; any
        /// other implementation fails the cast, and the failure is rethrown as a plain Exception.
        /// </summary>
        Boolean IWindchillSdk.UpdatePart(string typeIdentifier, string partId, IWindChillItemParameters parameters)
        {
            if (parameters == null)
            {
                return false;
            }
            comptcwindchillwsGenericBusinessObject part = null;
            try
            {
                var items = ((ItemParameters)parameters).Items;
                if (items.Count == 0)
                {
                    return true;
                }
                // Single throws unless exactly one object matches, and the catch turns that into a
                // plain Exception.
                part = windChillClient.Fetch(new[] { partId }, new[] { "name" }).Single();
                if (part == null)
                {
                    return false;
                }
                string[] attributes = items.Select(item => item.Name).ToArray();
                // The parameter names serve as the attributes requested on check-out and check-in,
                // and REPLACE writes every item with its given value.
                var copiedPart = windChillClient.CheckOut(new[] { part.ufid }, "Update Part parameters from Vault", attributes).Single();
                copiedPart.properties = items.Select(parameter => new comptcwindchillwsProperty { name = parameter.Name, value = parameter.Value }).ToArray();
                windChillClient.Update(new[] { copiedPart }, "REPLACE", null);
                windChillClient.CheckIn(new[] { copiedPart.ufid }, "Update Part parameters from Vault", attributes);
                return true;
            }
            catch (Exception ex)
            {
                // The cancel uses the original part's ufid, which is known once Fetch has
                // succeeded.
                if (part != null)
                {
                    windChillClient.CancelCheckOut(new[] { part.ufid }, new string[0]);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Single throws unless exactly one object matches the ufid.
        /// </summary>
        string IWindchillSdk.GetPartLifecycleState(string partId)
        {
            var part = windChillClient.Fetch(new[] { partId }, new[] { "state.state" }).Single();
            return part.properties.GetPropertyValue("state.state");
        }

        /// <summary>
        /// State changes go through a server task rather than Update. The task receives the ufid
        /// cut at its last colon as the object reference, together with the new state.
        /// </summary>
        void IWindchillSdk.SetPartLifecycleState(string partId, string state)
        {
            var part = windChillClient.Fetch(new[] { partId }, new[] { "state.state" }).Single();
            var properties = new[]
                                 {
                                     new comptcwindchillwsProperty{name = "object_ref", value = UfidToObId(part.ufid)},
                                     new comptcwindchillwsProperty{name = "state", value = state}
                                 };
            windChillClient.ExecuteTask(@"com/valbeza/windchill/ws/UpdateObjectState.xml", properties, null);
        }

        /// <summary>
        /// Creates a temporary object named 'seqDoc' in the container and deletes it at once. It
        /// then returns the number the server assigned at creation, which is read from the Create
        /// result still held in memory.
        /// </summary>
        string IWindchillSdk.GetNextSequanceNumber(string typeIdentifier, string containerId)
        {
            var boNew = new comptcwindchillwsGenericBusinessObject
            {
                typeIdentifier = typeIdentifier,
                properties = new[]
                                    {
                                        new comptcwindchillwsProperty{name = "name", value = "seqDoc"},
                                        new comptcwindchillwsProperty{name = "containerReference", value = containerId},
                                    }
            };
            var boResults = windChillClient.Create(null, new[] { boNew });
            var boResult = boResults.Single();
            windChillClient.Delete(new[] { boResult.ufid }, new string[0]);
            return boResult.properties.GetPropertyValue("number");
        }
        void IWindchillSdk.AddContentItem(string contentHolderUfid, string contentName, string contentFileName)
        {
            UploadAndAddContent(contentHolderUfid, contentName, contentFileName);
        }

        /// <summary>
        /// Deletes every listed content item and then clears the stored hash, so the next
        /// AddContentItem compares against an empty hash and always uploads.
        /// </summary>
        void IWindchillSdk.RemoveAllContent(string contentHolderUfid)
        {
            var existingCntnts = windChillClient.ListContent(contentHolderUfid, null);
            // DeleteContent is skipped when nothing is listed, but the hash is cleared either way.
            if (existingCntnts.Any())
            {
                if (!windChillClient.DeleteContent(contentHolderUfid, existingCntnts.Select(cnt => cnt.ufid).ToArray()))
                {
                    throw new InvalidOperationException("Failed to remove content from document");
                }
            }

            var copiedDoc = windChillClient.CheckOut(new[] { contentHolderUfid }, "Update Document parameters from Vault", new[] { "name" }).Single();
            try
            {
                copiedDoc.properties = new comptcwindchillwsProperty[1]
                                           {
                                               new comptcwindchillwsProperty
                                                   {
                                                       name = @"biz.melnotro.vault.hash",
                                                       value = string.Empty
                                                   }
                                           };
                windChillClient.Update(new[] { copiedDoc }, "REPLACE", null);
                windChillClient.CheckIn(new[] { copiedDoc.ufid }, "Update Document parameters from Vault", new[] { "name", @"biz.melnotro.vault.hash" });

            }
            catch (Exception ex)
            {
                windChillClient.CancelCheckOut(new[] { copiedDoc.ufid }, new string[0]);
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Usage links are looked up by the checked-out copy's ufid rather than the ufid passed in.
        /// They are deleted in one call, and the document is then checked back in.
        /// </summary>
        void IWindchillSdk.RemoveAllDocLinks(string docUfid)
        {
            var doc = windChillClient.CheckOut(new[] { docUfid }, "Creating link checkout", new[] { "name" }).Single();
            var partsLinks = windChillClient.Query("wt.doc.WTDocumentUsageLink", "usedBy=" + doc.ufid, string.Empty, new[] { "name" });
            var removeArgs = partsLinks.Select(partObj => partObj.ufid).ToArray();
            if (removeArgs.Length > 0)
            {
                windChillClient.Delete(removeArgs, null);
            }
            windChillClient.CheckIn(new[] { doc.ufid }, "Creating link in", new[] { "name" }).Single();
        }

        /// <summary>
        /// Follows the same sequence as RemoveAllDocLinks for part usage links, with the type given
        /// in its 'WCTYPE|' form.
        /// </summary>
        void IWindchillSdk.RemoveAllPartLinks(string partUfid)
        {
            var part = windChillClient.CheckOut(new[] { partUfid }, "Creating link checkout", new[] { "name" }).Single();
            var partsLinks = windChillClient.Query("WCTYPE|wt.part.WTPartUsageLink", "usedBy=" + part.ufid, string.Empty, new[] { "name" });
            var removeArgs = partsLinks.Select(partObj => partObj.ufid).ToArray();
            if (removeArgs.Length > 0)
            {
                windChillClient.Delete(removeArgs, null);
            }
            windChillClient.CheckIn(new[] { part.ufid }, "Creating link in", new[] { "name" }).Single();
        }

        /// <summary>
        /// Properties are joined as 'name=value' pairs separated by '|', and null properties become
        /// an empty string. Values are written as they are, without escaping.
        /// </summary>
        private IGenericBusinessObject[] GetGenericBusinessObjects(comptcwindchillwsGenericBusinessObject[] windchillObjects)
        {
            var result = windchillObjects.Select(obj => new GenericBusinessObject
            {
                Ufid = obj.ufid,
                TypeIdentifier = obj.typeIdentifier,
                Properties = obj.properties == null ? String.Empty : String.Join("|", obj.properties.Select(p => string.Format("{0}={1}", p.name, p.value)))
            }).ToArray();
            return result;
        }
    }
}
