using System;
using System.Collections.Generic;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Oracle.DataAccess.Client;
using SecurityService.Contract;
using SecurityService.Data;
using SecurityService.Classes;

namespace SecurityService.DBManagers
{
  /// <summary>
  /// Oracle versions of the same two ACLDATA writes, run as raw SQL through a DataContext built on
  /// the configured connection. Revoking sets ACCESSRIGHTS to zero for the given object GUIDs in
  /// batches of BatchExecuteSize, one UPDATE with an IN list per batch. Setting rights checks that
  /// both lists are non-empty, revokes all rows of the listed objects, then runs one MERGE per
  /// (right, object) pair, keyed on OBJECTGUID and TRUSTEEGUID. No explicit transaction is opened,
  /// and each MERGE is a separate ExecuteSqlCommand call.
  /// </summary>
  public class OracleManager : DbManager
  {
    public override void DoRevokeAccess(_SS_ACLObjectList objectGUIDs)
    {
      // GUIDs that are null or empty are left out, so a list of only such entries runs no
      // statement.
      var objectList = objectGUIDs.Where(obj => !string.IsNullOrEmpty(obj.ObjectGUID)).Select(obj => obj.ObjectGUID).ToList();
     
      using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
      {
        var counter = 0;
        var objectChildList = objectList.Skip(counter).Take(BatchExecuteSize).ToList();
        while (objectChildList.Count > 0)
        {
          // Parameters are added in the order their placeholders appear in the SQL: LastModifiedAt
          // first, then ObjectGuid0, ObjectGuid1 and so on; the OracleParameter names carry no
          // colon, while the placeholders do.
          var parameters = new List<OracleParameter> { new OracleParameter("LastModifiedAt", Helper.DateTimeUtcNow) };
          var parameterNames = new List<string>();
          for (var i = 0; i < objectChildList.Count; i++)
          {
            parameterNames.Add(":ObjectGuid" + i);
            parameters.Add(new OracleParameter("ObjectGuid" + i, objectChildList[i]));
          }
          string sql = string.Format(@"UPDATE ACLDATA SET ACCESSRIGHTS = 0, LASTMODIFIEDAT = :LastModifiedAt WHERE OBJECTGUID IN ({0})", string.Join(",", parameterNames));
          context.Database.ExecuteSqlCommand(sql, parameters.ToArray());

          counter++;
          // Moves to the next window; e.g. with a batch size of 100 the second pass takes items
          // 100 to 199.
          objectChildList = objectList.Skip(counter * BatchExecuteSize).Take(BatchExecuteSize).ToList();
        }
      }
    }

    public override void DoSetAccessRights(_SS_ACLRightList rights, _SS_ACLObjectList objects)
    {
      if (rights == null || rights.Count == 0)
      {
        throw new Exception("rights cannot be null or empty");
      }

      if (objects == null || objects.Count == 0)
      {
        throw new ApplicationException(ErrorObjectListIsEmpty);
      }

      // Every existing row of the listed objects is zeroed before the new rights are merged in.
      DoRevokeAccess(objects);

      using (var context = new DataContext(ConfigWrapper.Helper().GetConnection()))
      {
      
        foreach (var right in rights)
        {
          foreach (var obj in objects)
          {
            // Each MERGE placeholder is used once, so every value is added twice, with suffixes 1
            // and 2, in the same order as the placeholders in the statement.
            var parameters = new List<OracleParameter>();
            parameters.Add(new OracleParameter("ObjectGuid1", obj.ObjectGUID));
            parameters.Add(new OracleParameter("TrusteeGuid1", right.TrusteeGUID));
            parameters.Add(new OracleParameter("ObjectType1", obj.ObjectType));
            parameters.Add(new OracleParameter("TrusteeType1", Convert.ToInt32(right.TrusteeType)));
            parameters.Add(new OracleParameter("AccessRights1", right.AccessRights));
            // The two timestamps are read separately and may differ slightly; only one of them is
            // written, depending on whether the row matched.
            parameters.Add(new OracleParameter("LastModifiedAt1", Helper.DateTimeUtcNow));
            
            parameters.Add(new OracleParameter("ObjectGuid2", obj.ObjectGUID));
            parameters.Add(new OracleParameter("ObjectType2", obj.ObjectType));
            parameters.Add(new OracleParameter("TrusteeType2", Convert.ToInt32(right.TrusteeType)));
            parameters.Add(new OracleParameter("TrusteeGuid2", right.TrusteeGUID));
            parameters.Add(new OracleParameter("AccessRights2", right.AccessRights));
            parameters.Add(new OracleParameter("LastModifiedAt2", Helper.DateTimeUtcNow));

            // dual supplies a single source row, so the ON test only checks for an existing
            // (OBJECTGUID, TRUSTEEGUID) row: a match is updated in place, otherwise a new row is
            // inserted.
            context.Database.ExecuteSqlCommand(@"MERGE INTO ACLDATA USING dual ON (OBJECTGUID = :ObjectGuid1 AND TRUSTEEGUID = :TrusteeGuid1)
                                              WHEN MATCHED THEN UPDATE SET OBJECTTYPE = :ObjectType1, TRUSTEETYPE = :TrusteeType1, ACCESSRIGHTS = :AccessRights1, LASTMODIFIEDAT = :LastModifiedAt1
                                              WHEN NOT MATCHED THEN INSERT(OBJECTGUID, OBJECTTYPE, TRUSTEETYPE, TRUSTEEGUID, ACCESSRIGHTS, LASTMODIFIEDAT)
                                              VALUES(:ObjectGuid2, :ObjectType2, :TrusteeType2, :TrusteeGuid2, :AccessRights2, :LastModifiedAt2)", parameters.ToArray());
          }
        }
      }
    }
  }
}
