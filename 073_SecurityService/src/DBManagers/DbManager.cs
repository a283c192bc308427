using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using SecurityService.Classes;
using SecurityService.Contract;
using SecurityService.Data;

namespace SecurityService.DBManagers
{
	/// <summary>
	/// Utility class for access management
	/// </summary>
	public abstract class DbManager : IDbManager
	{
		#region IAccessManager common members

		public const string ErrorObjectListIsEmpty = "Object list is empty. Nothing to do.";

		public const int BatchExecuteSize = 500;

		/// <summary>
		/// Checks current user's acl rights to perform some operation on object
		/// </summary>
		/// <param name="objectGUID">guid of the object</param>
		/// <param name="trusteeGUID">User's GUID</param>
		/// <param name="accessRights">ACL right</param>
		/// <returns>true if access granted</returns>
		public virtual bool DoCheckAccessRights(string objectGUID, string trusteeGUID, int accessRights)
		{
			if (string.IsNullOrEmpty(objectGUID))
				throw new Exception("objectGUID cannot be null or empty");
			if (string.IsNullOrEmpty(trusteeGUID))
				throw new Exception("trusteeGUID cannot be null or empty");

			bool accessGranted = false;
			using(var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				var query = from x in dataContext.AclData
							where x.ObjectGuid.Equals(objectGUID, StringComparison.OrdinalIgnoreCase)
								  && x.TrusteeGuid.Equals(trusteeGUID, StringComparison.OrdinalIgnoreCase)
							select x;
				if (query.Any())
				{
					// With several rows for the same pair, only the largest mask is tested. Rights
					// are not OR-ed across rows.
					int rights = query.Max(x => x.AccessRights);
					// Every requested bit must be present; e.g. rights 5 against a request of 4
					// passes, and a request of 6 fails.
					accessGranted = (rights & accessRights) == accessRights;
				}
				return accessGranted;
			}
		}

		/// <summary>
		/// Checks acl rights to perform some operation on object for one of the specified trustees
		/// </summary>
		/// <param name="objectGUID">guid of the object</param>
		/// <param name="trusteeList">List of trustee's GUIDs</param>
		/// <param name="accessRights">ACL right</param>
		/// <returns>true if access granted</returns>
		public virtual bool DoCheckAccessRights(string objectGUID, List<string> trusteeList, int accessRights)
		{
			// Access is granted if any one trustee passes on its own. An empty list yields false,
			// and each trustee costs one database round trip.
			return trusteeList.Any(guid => DoCheckAccessRights(objectGUID, guid, accessRights));
		}

		/// <summary>
		/// Checks acl rights to perform some operation on list of objects specified
		/// </summary>
		/// <param name="userInfo">User's info</param>
		/// <param name="objectGUIDs">List of guids of the objects to check</param>
		/// <param name="trusteeGUIDs">List of user guids</param>
		/// <param name="accessRights">access rights to check</param>
		/// <param name="checkResult">output parameter result</param>
		/// <returns>true if access granted to at least one of the objects</returns>
		public virtual bool DoCheckAccessRightsList(IDSLoginResult userInfo, _StringList objectGUIDs, _StringList trusteeGUIDs, int accessRights, out _SS_ACLCheckRightsResultList checkResult)
		{
			checkResult = new _SS_ACLCheckRightsResultList();

			using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				if (objectGUIDs == null || objectGUIDs.Count == 0)
					throw new ApplicationException(ErrorObjectListIsEmpty);
				if (trusteeGUIDs == null || trusteeGUIDs.Count == 0)
					throw new Exception("trusteeGUIDs cannot be null or empty");

				// Account admins get every object granted without touching the table.
				if (userInfo.IsAccountAdmin)
				{
					checkResult.AddRange(objectGUIDs.Select(guid => new SS_ACLCheckRightsResult { AccessGranted = true, ObjectGUID = guid }));
					return true;
				}

				// As in the single check, every requested bit must be present in one row; e.g.
				// rights 4 does not satisfy a request of 6. Object and trustee guids are matched as
				// the database compares strings, not with the case-insensitive match used elsewhere.
				var access = dataContext.AclData.Where(x => objectGUIDs.Contains(x.ObjectGuid) && trusteeGUIDs.Contains(x.TrusteeGuid) && (accessRights & x.AccessRights) == accessRights).Distinct();
				var accessGranted = access.Any();
				checkResult.AddRange(objectGUIDs.Select(objectGuid =>
				{
					var result = new SS_ACLCheckRightsResult();
					result.ObjectGUID = objectGuid;
					// The query is not materialized, so this runs one database query per object.
					result.AccessGranted = access.Any(x => x.ObjectGuid.Equals(objectGuid, StringComparison.OrdinalIgnoreCase));
					return result;
				}));
				return accessGranted;
			}
		}

		/// <summary>
		/// Grants access rights
		/// </summary>
		/// <param name="objects">guids list</param>
		/// <param name="objectType">type of the objects granted</param>
		/// <param name="trusteeType">trustee's type</param>
		/// <param name="groupGuid">trustee's guid</param>
		/// <param name="accessRights">rights to grant</param>
		public virtual void DoGrantAccessTo(_StringList objects, string objectType, TACLTrusteeType trusteeType, string groupGuid, int accessRights)
		{
			if (objects == null || objects.Count == 0)
				throw new ApplicationException(ErrorObjectListIsEmpty);
			if (string.IsNullOrEmpty(objectType))
				throw new Exception("objectType cannot be null or empty");
			if (string.IsNullOrEmpty(groupGuid))
				throw new Exception("groupGuid cannot be null or empty");

			var objectList = new _SS_ACLObjectList();
			objectList.AddRange(objects.Select(obj => new SS_ACLObject { ObjectGUID = obj }));
			DoGrantAccessTo(objectList, objectType, trusteeType, groupGuid, accessRights);
		}

		/// <summary>
		/// Grant access rights
		/// </summary>
		/// <param name="objectGUIDs">list of guids of the objects</param>
		/// <param name="objectType">type of the object</param>
		/// <param name="trusteeType">type of the trustee</param>
		/// <param name="trusteeGUID">trustee's guid</param>
		/// <param name="accessRights">rights to grant</param>
		public virtual void DoGrantAccessTo(_SS_ACLObjectList objectGUIDs, string objectType, TACLTrusteeType trusteeType, string trusteeGUID, int accessRights)
		{
			if (string.IsNullOrEmpty(objectType))
				throw new Exception("objectType cannot be null or empty");
			if (string.IsNullOrEmpty(trusteeGUID))
				throw new Exception("trusteeGUID cannot be null or empty");

			using(var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				foreach (var objectGuid in objectGUIDs)
				{
					// Blank guids are skipped silently rather than rejected.
					if (string.IsNullOrEmpty(objectGuid.ObjectGUID))
						continue;

					var query =
						from x in dataContext.AclData
						where x.ObjectGuid.Equals(objectGuid.ObjectGUID, StringComparison.OrdinalIgnoreCase)
							  && x.TrusteeGuid.Equals(trusteeGUID, StringComparison.OrdinalIgnoreCase)
						select x;
					// Only the first matching row is updated. Any duplicate rows for the same pair
					// keep their old rights.
					var existingRecord = query.FirstOrDefault();

					if (existingRecord != null)
					{
						// The key fields are rewritten as well, so the stored guid takes the
						// caller's casing even though the match ignores case.
						existingRecord.ObjectGuid = objectGuid.ObjectGUID;
						existingRecord.ObjectType = objectType;
						existingRecord.TrusteeType = (int)trusteeType;
						existingRecord.TrusteeGuid = trusteeGUID;
						existingRecord.AccessRights = accessRights;
						existingRecord.LastModifiedAt = Helper.DateTimeUtcNow;
					}
					else
					{
						var newRecord = new AclData
											{
												ObjectGuid = objectGuid.ObjectGUID,
												ObjectType = objectType,
												TrusteeType = (int) trusteeType,
												TrusteeGuid = trusteeGUID,
												AccessRights = accessRights,
                                                LastModifiedAt = Helper.DateTimeUtcNow
											};
						dataContext.AclData.Add(newRecord);
					}
					// Saved per object, so a failure midway keeps the grants made before it.
					dataContext.SaveChanges();
				}
			}
		}

		/// <summary>
		/// Sets access rights
		/// </summary>
		/// <param name="rights">list of rights containing users and their rights</param>
		/// <param name="objects">list of objects to assign user rights for</param>
		public virtual void DoSetAccessRights(_SS_ACLRightList rights, _SS_ACLObjectList objects)
		{
			if (rights == null || rights.Count == 0)
				throw new Exception("rights cannot be null or empty");

			if (objects == null || objects.Count == 0)
				throw new ApplicationException(ErrorObjectListIsEmpty);

            // Setting rights first clears every right already on these objects, so trustees
            // missing from the list end with 0. This runs in its own context and is saved before
            // the new rights are written.
            this.DoRevokeAccess(objects);

			using (DataContext dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
                // One timestamp for the whole call, so all rows written here share the same
                // modification time.
                DateTime now = Helper.DateTimeUtcNow;
				foreach (var obj in objects)
				{
					if (string.IsNullOrEmpty(obj.ObjectGUID))
						throw new Exception("ObjectGUID cannot be null or empty");
					if (string.IsNullOrEmpty(obj.ObjectType))
						throw new Exception("ObjectType cannot be null or empty");
						
					foreach (var right in rights)
					{
						if (string.IsNullOrEmpty(right.TrusteeGUID))
							throw new Exception("TrusteeGUID cannot be null or empty");

						var query = from x in dataContext.AclData
									where x.ObjectGuid.Equals(obj.ObjectGUID, StringComparison.OrdinalIgnoreCase)
										  && x.TrusteeGuid.Equals(right.TrusteeGUID, StringComparison.OrdinalIgnoreCase)
									select x;
						var existingRecord = query.FirstOrDefault();

						if (existingRecord != null)
						{
							existingRecord.ObjectGuid = obj.ObjectGUID;
							existingRecord.ObjectType = obj.ObjectType;
							existingRecord.TrusteeType = (int)right.TrusteeType;
							existingRecord.TrusteeGuid = right.TrusteeGUID;
							existingRecord.AccessRights = right.AccessRights;
                            existingRecord.LastModifiedAt = now;
						}
						else
						{
							var newRecord = new AclData
												{
													ObjectGuid = obj.ObjectGUID,
													ObjectType = obj.ObjectType,
													TrusteeType = (int) right.TrusteeType,
													TrusteeGuid = right.TrusteeGUID,
													AccessRights = right.AccessRights,
                                                    LastModifiedAt = now
												};
							dataContext.AclData.Add(newRecord);
						}
						// Saving after each pair keeps a later FirstOrDefault from missing a row
						// added earlier in the same call. It also means a failure partway leaves
						// the earlier pairs written.
						dataContext.SaveChanges();
					}
				}
			}
		}

		/// <summary>
		/// Sets access rights for list of users and objects
		/// </summary>
		/// <param name="objectRights">Structure of the list containing object rights</param>
		public virtual void DoSetAccessRightsList(_SS_ACLObjectRightList objectRights)
		{
			if (objectRights == null || objectRights.Count == 0)
				throw new ApplicationException(ErrorObjectListIsEmpty);

            // All objects named in the list are cleared first, including those whose entries carry
            // no right.
            this.DoRevokeAccess(objectRights);

			using(var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				bool data = false;
				foreach (var objRight in objectRights)
				{
					// Entries missing either an object or a right are skipped. If every entry is
					// skipped, the call throws after the objects have already been cleared.
					if (objRight.ACLObject != null && objRight.ACLRight != null)
					{
						data = true;
						var query = from x in dataContext.AclData
										where x.ObjectGuid.Equals(objRight.ACLObject.ObjectGUID, StringComparison.OrdinalIgnoreCase)
											  && x.TrusteeGuid.Equals(objRight.ACLRight.TrusteeGUID, StringComparison.OrdinalIgnoreCase)
										select x;
						var existingRecord = query.FirstOrDefault();

						if (existingRecord != null)
						{
							existingRecord.ObjectGuid = objRight.ACLObject.ObjectGUID;
							existingRecord.ObjectType = objRight.ACLObject.ObjectType;
							existingRecord.TrusteeType = (int)objRight.ACLRight.TrusteeType;
							existingRecord.TrusteeGuid = objRight.ACLRight.TrusteeGUID;
							existingRecord.AccessRights = objRight.ACLRight.AccessRights;
							existingRecord.LastModifiedAt = Helper.DateTimeUtcNow;
						}
						else
						{
							var newRecord = new AclData
												{
													ObjectGuid = objRight.ACLObject.ObjectGUID,
													ObjectType = objRight.ACLObject.ObjectType,
													TrusteeType = (int) objRight.ACLRight.TrusteeType,
													TrusteeGuid = objRight.ACLRight.TrusteeGUID,
													AccessRights = objRight.ACLRight.AccessRights,
                                                    LastModifiedAt = Helper.DateTimeUtcNow
												};
							dataContext.AclData.Add(newRecord);
						}
						dataContext.SaveChanges();
					}
				}
				// No entry with both an object and a right was present.
				if (!data)
					throw new Exception();
			}
		}

		/// <summary>
		/// Revokes acl rights for the objects 
		/// </summary>
		/// <param name="guidList">list of objects guids</param>
		public virtual void DoRevokeAccess(_StringList guidList)
		{
			if (guidList == null || guidList.Count == 0)
				throw new ApplicationException(ErrorObjectListIsEmpty);

			var list = new _SS_ACLObjectList();
			// These objects carry no type, which the revoke by guid does not need.
			list.AddRange(guidList.Select(guid => new SS_ACLObject { ObjectGUID = guid }));
			DoRevokeAccess(list);
		}

		/// <summary>
		/// Sets specified ACL rights for the objects
		/// </summary>
		/// <param name="objectRights">Structure containing objects and rights to assign</param>
		public virtual void DoRevokeAccess(_SS_ACLObjectRightList objectRights)
		{
			if (objectRights == null)
				throw new ApplicationException(ErrorObjectListIsEmpty);

			var list = new _SS_ACLObjectList();
			foreach (var objRight in objectRights)
			{
				// Entries with no object, guid or type are not revoked.
				if (objRight.ACLObject != null
					&& !string.IsNullOrEmpty(objRight.ACLObject.ObjectGUID)
					&& !string.IsNullOrEmpty(objRight.ACLObject.ObjectType))
					list.Add(new SS_ACLObject { ObjectGUID = objRight.ACLObject.ObjectGUID, ObjectType = objRight.ACLObject.ObjectType });
			}
			DoRevokeAccess(list);
		}

		/// <summary>
		/// Revokes all ACL rights for the objects
		/// </summary>
		/// <param name="objectGUIDs">list of objects guids</param>
		public virtual void DoRevokeAccess(_SS_ACLObjectList objectGUIDs)
		{
			var ids = new List<string>();
			foreach (var objectGUID in objectGUIDs)
			{
				if (!string.IsNullOrEmpty(objectGUID.ObjectGUID))
					ids.Add(objectGUID.ObjectGUID);
			}            
		    // Entries with no guid are dropped first, so a list made only of blank guids is
		    // treated as empty.
		    if (ids.Count == 0)
				throw new ApplicationException(ErrorObjectListIsEmpty);

			using (var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				int i = 0;
				// Guids go in chunks of 500 so each Contains query stays within the database's
				// parameter limits; e.g. 1200 ids run as 500, 500 and 200.
				var objectGuidsBatch = ids.Skip(i).Take(BatchExecuteSize).ToList();
				while (objectGuidsBatch.Count > 0)
				{
					var query = from x in dataContext.AclData
							where objectGuidsBatch.Contains(x.ObjectGuid)
							select x;

					var accessRecords = query.ToList();
					foreach (var data in accessRecords)
					{
                        // Revoking zeroes the mask and keeps the row, so readers must skip rows
                        // whose rights are 0, as the query methods do.
                        data.AccessRights = 0;
                        data.LastModifiedAt = Helper.DateTimeUtcNow;
                    }

					i++;
					objectGuidsBatch = ids.Skip(i * BatchExecuteSize).Take(BatchExecuteSize).ToList();
				}

				// A single save covers all batches, so changes from every chunk are written
				// together.
				dataContext.SaveChanges();
			}
		}

		/// <summary>
		/// Revokes specified ACL rights for user regarding to some objects
		/// </summary>
		/// <param name="objectGUIDs">list of objects guids</param>
		/// <param name="trusteeType">type of the trustee</param>
		/// <param name="trusteeGUID">trustee's guid</param>
		/// <param name="accessRights">rights to revoke</param>
		public virtual void DoRevokeAccessFrom(_StringList objectGUIDs, TACLTrusteeType trusteeType, string trusteeGUID, int accessRights)
		{
			if (string.IsNullOrEmpty(trusteeGUID))
				throw new Exception("trusteeGUID cannot be null or empty");
			if (objectGUIDs == null || objectGUIDs.Count == 0)
				throw new ApplicationException(ErrorObjectListIsEmpty);

			using(var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				int i = 0;
				var sourceList = objectGUIDs.Skip(i).Take(BatchExecuteSize).ToList();
				while (sourceList.Count > 0)
				{
					var query = from x in dataContext.AclData
								where sourceList.Contains(x.ObjectGuid) && x.TrusteeGuid.Equals(trusteeGUID) && x.TrusteeType == (int)trusteeType
								select x;

					var accessRecords = query.ToList();
					foreach (var data in accessRecords)
                    {
                        // Only the given bits are cleared; e.g. rights 7 with revoke 2 leaves 5.
                        // The trustee guid match here follows the database's string comparison.
                        data.AccessRights &= ~accessRights;
                        data.LastModifiedAt = Helper.DateTimeUtcNow;
                    }
					i++;
					sourceList = objectGUIDs.Skip(i * BatchExecuteSize).Take(BatchExecuteSize).ToList();
				}
				dataContext.SaveChanges();
			}
		}

		/// <summary>
		/// Queries data from access table depending on the filter and pagination specifications that are set in input parameters
		/// </summary>
		/// <param name="queryAccessListRequestBody">Input parameters</param>
		/// <returns>Result containing output parameters</returns>
		public virtual QueryAccessListResponseBody DoQueryAccessList(QueryAccessListRequestBody queryAccessListRequestBody)
		{
			if (queryAccessListRequestBody.Filter == null || queryAccessListRequestBody.Filter.ObjectGUIDs == null || queryAccessListRequestBody.Filter.ObjectGUIDs.Count == 0)
				throw new Exception("queryAccessListRequestBody.Filter cannot be null or empty");

			// Zero means "use the default"; e.g. BatchSize 0 pages by 500 rows.
			var batchSize = queryAccessListRequestBody.BatchSize == 0 ? BatchExecuteSize : queryAccessListRequestBody.BatchSize;
			// An empty locator starts from the first row. A locator that is not a whole number
			// makes Convert.ToInt32 throw.
			var rowStart = string.IsNullOrEmpty(queryAccessListRequestBody.RecordLocator) ? 0 : Convert.ToInt32(queryAccessListRequestBody.RecordLocator);

			using(var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				List<AclData> list;
				if (queryAccessListRequestBody.Filter.ObjectTypes == null || queryAccessListRequestBody.Filter.ObjectTypes.Count == 0)
				{
					var query = from x in dataContext.AclData
								where x.AccessRights != 0 && queryAccessListRequestBody.Filter.ObjectGUIDs.Contains(x.ObjectGuid)
								orderby x.LastModifiedAt
								select x;
                    list = query.Skip(rowStart).Take(batchSize).ToList();
				}
				else
				{
					var query = from x in dataContext.AclData
								where x.AccessRights != 0 && queryAccessListRequestBody.Filter.ObjectGUIDs.Contains(x.ObjectGuid) && queryAccessListRequestBody.Filter.ObjectTypes.Contains(x.ObjectType)
								orderby x.LastModifiedAt
								select x;
                    list = query.Skip(rowStart).Take(batchSize).ToList();					
				}

				// Set Data
                var qAccessListResBody = new QueryAccessListResponseBody { edSS_ACLChangeEvent = null };
                var queryACLs = new SS_QueryACLs { Records = new _SS_ACLList() };
				foreach (var item in list)
				{
					queryACLs.Records.Add(new SS_ACL { ObjectGUID = item.ObjectGuid, ObjectType = item.ObjectType, AccessRights = item.AccessRights, TrusteeGUID = item.TrusteeGuid, TrusteeType = (TACLTrusteeType)item.TrusteeType });
				}
				// The locator is the row offset for the next page, so a client passes it back
				// unchanged; e.g. start 500 with 120 rows returned gives "620".
				queryACLs.RecordLocator = (rowStart + list.Count).ToString();
                // A short page means no more rows. When the caller sent BatchSize 0 the page size
                // fell back to the default, and paging continues the same way.
                queryACLs.Done = list.Count < batchSize;
                qAccessListResBody.QueryResult = queryACLs;

				return qAccessListResBody;
			}
		}

		/// <summary>
		/// Gets list of aces filtered by specified object guid
		/// </summary>
		/// <param name="objectGUID">Object guid</param>
		/// <returns>structure containing aces list with all data for the object</returns>
		public virtual SS_ACLEntries DoGetAccessList(string objectGUID)
		{
			if (string.IsNullOrEmpty(objectGUID))
				throw new Exception("objectGUID cannot be null or empty");

            // No special attention on db limitation reaching.
            // Since SS_ACLEntries result structure size has a limit (default 1mb).
            // So the client tool will handle the limitation.
			var aceList = new SS_ACLEntries { Records = new _SS_ACLList() };
			using(var dataContext = new DataContext(ConfigWrapper.Helper().GetConnection()))
			{
				var query = from x in dataContext.AclData
							where x.AccessRights != 0 && x.ObjectGuid.Equals(objectGUID, StringComparison.OrdinalIgnoreCase)
							select x;
				// Returning early on no rows yields an empty record list, never null.
				if (!query.Any())
					return aceList;

				foreach (var item in query)
				{
					aceList.Records.Add(new SS_ACL { ObjectGUID = item.ObjectGuid, ObjectType = item.ObjectType, AccessRights = item.AccessRights, TrusteeGUID = item.TrusteeGuid, TrusteeType = (TACLTrusteeType)item.TrusteeType });
				}
			}
			return aceList;
		}

		/// <summary>
		/// Assigns ace of the object to another objects
		/// </summary>
		/// <param name="parentGUID">guid of the parent object</param>
		/// <param name="objects">objects to apply ace</param>
		/// <param name="assignMode">just do not call this method with amInherit specified</param>
		public virtual void DoAssignAccessRights(string parentGUID, _SS_ACLObjectList objects, TACLAssignMode assignMode)
		{
			// Only copy modes are handled; inherit mode is refused before anything is read.
			if (assignMode == TACLAssignMode.amInherit)
				throw new Exception("Service does not support amInherit mode of rights assignment");

			// get parent's list
			var parentList = this.DoGetAccessList(parentGUID);
			// build ACL list and assign it to current
			var rights = new _SS_ACLRightList();
			foreach (var parentItem in parentList.Records)
				rights.Add(new SS_ACLRight { TrusteeGUID = parentItem.TrusteeGUID, TrusteeType = parentItem.TrusteeType, AccessRights = parentItem.AccessRights });
			// A parent with no live rights leaves the targets untouched instead of clearing them.
			if (rights.Count == 0)
				return;
			// This replaces the targets' rights, clearing any trustee the parent lacks.
			this.DoSetAccessRights(rights, objects);
		}

		/// <summary>
		/// Validates sessionId and returns user object if valid
		/// </summary>
		/// <param name="sessionId">Session id to validate</param>
		/// <returns>DSLoginResult instance</returns>
		public virtual IDSLoginResult ValidateSessionId(string sessionId)
		{
			if (string.IsNullOrEmpty(sessionId))
				throw new Exception("SessionID cannot be null or empty");

			try
			{
				var idsClient = new IDSClient(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
				var sessionStatus = idsClient.ValidateSession(sessionId);
				// The returned session must echo the requested id, ignoring case.
				if(!sessionStatus.SessionId.Equals(sessionId, StringComparison.InvariantCultureIgnoreCase))
					throw new Exception("Invalid SessionID");
				return sessionStatus;
			}
			catch
			{
				throw new Exception("Wrong SessionID");
			}
		}

		/// <summary>
		/// Ensures service runs in master mode and perform update operation is allowed
		/// </summary>
		public virtual void CheckIsRunningInSlaveMode()
		{
			// Any configured master sync address marks this instance as a read-only replica.
			if(!string.IsNullOrEmpty(AppsServerConfigWrapper.Instance.MasterSyncAgentUrl))
				throw new ApplicationException("Vault works in slave (read only) mode. Operation not allowed.");
		}

		/// <summary>
		/// Retrieves list of user guid's to test user's rights against
		/// </summary>
		/// <param name="user">Logged user info</param>
		/// <returns>list of strings</returns>
		public virtual List<string> GetTrusteeList(IDSUser user)
		{
			// The user's own id always comes first, followed by each distinct group id.
			var trustees = new List<string>{user.UserId};

			foreach (var groupList in user.Groups)
			{
				foreach (var parameter in groupList)
				{
					// Only the first GroupId parameter of each group is taken. Duplicates are
					// skipped so each trustee is checked once.
					if (parameter.Name == "GroupId")
					{
						// add group id to trustee list
						if (trustees.Contains(parameter.Value))
							break;
						trustees.Add(parameter.Value);
						break;
					}
				}
			}
			return trustees;
		}
		#endregion
	}
}
