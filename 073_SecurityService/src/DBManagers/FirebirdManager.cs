/*
 * Firebird versions of two writes to the ACLDATA table, overriding DbManager. Revoking sets
 * ACCESSRIGHTS to zero for the given object GUIDs in batches of BatchExecuteSize, each batch being
 * one parameterized UPDATE with an IN list. Setting rights first revokes every row of the listed
 * objects, then upserts one row per (trustee, object) pair inside a single transaction, so the
 * listed rights replace earlier ones. Each method opens its own connection from ConfigWrapper and
 * closes it in a finally block.
 */
using System;
using System.Data.Common;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using SecurityService.Classes;
using SecurityService.Contract;

namespace SecurityService.DBManagers
{
  public class FirebirdManager : DbManager
  {
    public override void DoRevokeAccess(_SS_ACLObjectList objectGUIDs)
    {
      // Entries with a null or empty ObjectGUID are dropped, so a list of only such entries runs
      // no statement.
      var objectList = objectGUIDs.Where(obj => !string.IsNullOrEmpty(obj.ObjectGUID)).Select(obj => obj.ObjectGUID).ToList();

      using (var firebirdConn = ConfigWrapper.Helper().GetConnection() as FbConnection)
      {
        firebirdConn.Open();
        try
        {
          var counter = 0;
          // counter counts finished batches; e.g. 250 GUIDs with a batch size of 100 give batches
          // of 100, 100 and 50, and the next empty take ends the loop.
          var objectChildList = objectList.Skip(counter).Take(BatchExecuteSize).ToList();
          while (objectChildList.Count > 0)
          {
            // Names are numbered by position within the batch (@ObjectGuid0, @ObjectGuid1, ...),
            // and the loop below binds each GUID under the name with the same index.
            var parameterNames = objectChildList.Select((guid, index) => "@ObjectGuid" + index).ToList();
            string sql = string.Format(@"UPDATE ACLDATA SET ACCESSRIGHTS = 0, LASTMODIFIEDAT = @LastModifiedAt WHERE OBJECTGUID IN ({0})", string.Join(",", parameterNames));

            using (var cmd = new FbCommand(sql, firebirdConn))
            {
              // The timestamp is read again for each batch, so separate batches can carry slightly
              // different LASTMODIFIEDAT values.
              cmd.Parameters.Add("@LastModifiedAt", Helper.DateTimeUtcNow);
              for (var i = 0; i < objectChildList.Count; i++)
              {
                cmd.Parameters.Add(parameterNames[i], objectChildList[i]);
              }
              cmd.ExecuteNonQuery();
            }
            counter++;
            objectChildList = objectList.Skip(counter * BatchExecuteSize).Take(BatchExecuteSize).ToList();
          }
        }
        finally
        {
          firebirdConn.Close();
        }
      }
    }

    public override void DoSetAccessRights(_SS_ACLRightList rights, _SS_ACLObjectList objects)
    {
      // Either list being null or empty throws before any row is revoked.
      if (rights == null || rights.Count == 0)
      {
        throw new Exception("rights cannot be null or empty");
      }

      if (objects == null || objects.Count == 0)
      {
        throw new ApplicationException(ErrorObjectListIsEmpty);
      }

      // Revocation runs first, on its own connection and outside the transaction opened below.
      DoRevokeAccess(objects);

      using (var firebirdConn = ConfigWrapper.Helper().GetConnection() as FbConnection)
      {
        firebirdConn.Open();
        try
        {
          using (var transaction = firebirdConn.BeginTransaction())
          {
            foreach (var right in rights)
            {
              // A null right or one without a TrusteeGUID throws, and the transaction is disposed
              // without Commit, so none of its upserts persist.
              if (right == null || string.IsNullOrEmpty(right.TrusteeGUID))
              {
                throw new Exception("Wrong parameter");
              }

              foreach (var obj in objects)
              {
                if (obj == null || string.IsNullOrEmpty(obj.ObjectGUID))
                {
                  throw new Exception("Wrong parameter");
                }

                // MATCHING keys the upsert on (OBJECTGUID, TRUSTEEGUID): an existing pair is
                // updated and a new one inserted. LASTMODIFIEDAT is the database's
                // current_timestamp shifted by the offset between Helper.DateTimeUtcNow and local
                // DateTime.Now in whole seconds; e.g. an offset of -3 hours gives dateadd(second,
                // -10800, current_timestamp).
                var sql = string.Format(@"UPDATE OR INSERT INTO ACLDATA(OBJECTGUID, OBJECTTYPE, TRUSTEETYPE, TRUSTEEGUID, ACCESSRIGHTS, LASTMODIFIEDAT) VALUES(@ObjectGuid, @ObjectType, @TrusteeType, @TrusteeGuid, @AccessRights, dateadd (second, {0}, current_timestamp)) matching (OBJECTGUID, TRUSTEEGUID)",
                   Convert.ToInt32((Helper.DateTimeUtcNow - DateTime.Now).TotalSeconds));

                using (var cmd = new FbCommand(sql, firebirdConn, transaction))
                {
                  cmd.Parameters.Add("@ObjectGuid", obj.ObjectGUID);
                  cmd.Parameters.Add("@ObjectType", obj.ObjectType);
                  // The trustee type is stored as its integer enum value.
                  cmd.Parameters.Add("@TrusteeType", (int)right.TrusteeType);
                  cmd.Parameters.Add("@TrusteeGuid", right.TrusteeGUID);
                  cmd.Parameters.Add("@AccessRights", right.AccessRights);
                  cmd.ExecuteNonQuery();
                }
              }
            }

            transaction.Commit();
          }
        }
        finally
        {
          firebirdConn.Close();
        }
      }
    }
  }
}
