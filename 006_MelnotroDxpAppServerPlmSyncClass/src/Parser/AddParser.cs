/*
 * Links a vault item or item revision to a Windchill part after an add notification, and records
 * each link as an inner/external id pair through the sync client. Process checks the dynamic JSON,
 * stops unless the content type matches one fixed GUID, and then branches on ObjectType. An item
 * is matched to parts by name, and its GUID is stored against each part's masterReference. A
 * revision reads the stored ids of its item and of itself, finds parts through the item's
 * masterReference, and either links to an unmapped part or calls UpdateParts to write revision
 * GUID, HRID and folder path into part attributes named in settings.
 */
using System;
using System.Linq;
using Windchill.Sdk;
using Windchill.Sdk.Externals;
using Melnotro.Sdk.DxpAppServer;

namespace Melnotro.DxpAppServer.PlmSync.Classes.Parser
{
    /// <summary>
    /// Has no fields, so all state comes from the clients passed into each Process call.
    /// </summary>
    public class AddParser : IParsingStrategy
    {
        /// <summary>
        /// Stores one inner/external pair; a null sync client turns the call into a no-op rather
        /// than an exception.
        /// </summary>
        private void SaveIds(PlmSyncClient syncClient, string innerId, string externalId)
        {
            if (syncClient == null)
            {
                return;
            }
            syncClient.SetIds(new[]
            {
                new Melnotro.Sdk.DxpAppServer.PlmSyncServiceProxy.PlmData
                    {
                        InnerId = innerId,
                        ExternalId = externalId,
                    }
            });
        }
        /// <summary>
        /// Builds a backslash path from the folder up to the root by prepending each folder's HRID
        /// and recursing on its parent. Example: C has parent B, B has parent A, and A has an empty
        /// parent GUID. The path grows "" → "C" → "B\C" → "A\B\C". A folder that the vault does not
        /// find ends the recursion and keeps the path built so far.
        /// </summary>
        private string AddFolderName(VaultClient vaultClient, string folderGuid, string folderPath)
        {
            var result = folderPath;
            var vaultFolder = vaultClient.GetFolderByGuid(folderGuid);
            if (vaultFolder == null)
            {
                return result;
            }
            // The first folder visited has no path yet, so it contributes its HRID alone and no
            // trailing backslash appears.
            result = result != string.Empty ? string.Format("{0}\\{1}",
              vaultFolder.HRID, result) : vaultFolder.HRID;

            // Recursion stops only when the parent GUID is exactly the empty string or when a
            // lookup returns null.
            if (vaultFolder.ParentFolderGUID != string.Empty)
            {
                result = AddFolderName(vaultClient, vaultFolder.ParentFolderGUID, result);
            }

            return result;
        }

        /// <summary>
        /// Process places these values between single quotes in query filters (name='…',
        /// masterReference='…'), so null values and values containing a quote are refused.
        /// </summary>
        private static bool CanQuote(string value)
        {
            return value != null && value.IndexOf('\'') < 0;
        }

        private string GetFolderPathByGuid(VaultClient vaultClient, string value)
        {
            // An empty folder GUID gives an empty path without calling the vault.
            return value != string.Empty ? AddFolderName(vaultClient, value, string.Empty) : string.Empty;
        }

        /// <summary>
        /// Writes the revision GUID, revision HRID and folder path into the part identified by
        /// externalId. Each value is written only when its attribute is named in settings and the
        /// part returned that attribute. Returns quietly when either client is null.
        /// </summary>
        private void UpdateParts(VaultClient vaultClient, IWindchillSdk windchillSdk, SettingsClient settingsServiceClient, string externalId, string itemGuid, string itemRevisionGuid, string itemRevisionHrid)
        {
            if (vaultClient == null || windchillSdk == null)
            {
                return;
            }

            var item = vaultClient.GetItemByGuid(itemGuid);
            // A missing item gives an empty folder path, and that empty string can still be
            // written to the folder attribute.
            var folderPath = item == null ? string.Empty : GetFolderPathByGuid(vaultClient, item.FolderGUID);

            var attributeNames = settingsServiceClient.GetSettings(new[]
                {
                    "EPDM.WindChill.Mapping.PartParamItemRevisionGUID",
                    "EPDM.WindChill.Mapping.PartParamItemRevisionHRID",
                    "EPDM.WindChill.Mapping.PartParamFolderPath",
                });

            IWindChillItemParameters itemParameters = new ItemParameters();

            // Joins the non-empty mapped attribute names with commas so the part is read with only
            // those attributes. Example: GUID → "RevGuid", HRID → "", folder → "Folder" gives
            // "RevGuid,Folder".
            var namesList = string.Join(",", attributeNames.Where(p => !p.Value.Equals(string.Empty) &&
               (p.Key.Equals("EPDM.WindChill.Mapping.PartParamItemRevisionGUID") ||
                p.Key.Equals("EPDM.WindChill.Mapping.PartParamItemRevisionHRID")
                || p.Key.Equals("EPDM.WindChill.Mapping.PartParamFolderPath"))).Select(p => p.Value).ToArray());

            // If nothing is mapped, the lookup is skipped and UpdatePart below still runs with an
            // empty parameter set.
            if (!String.IsNullOrEmpty(namesList))
            {
                var commonPart = windchillSdk.GetObjectByUfid(externalId, namesList);
                // Properties is a pipe-separated list of key=value entries; empty segments are
                // dropped.
                var keyValuePairs = commonPart.Properties.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                // First and Last take key and value. "RevGuid=abc" maps RevGuid to "abc", and
                // "Folder=" maps Folder to "". An entry without '=' maps the key to itself, and a
                // repeated key makes ToDictionary throw.
                var parameters = keyValuePairs.Select(x => x.Split('=')).ToDictionary(x => x.First(), x => x.Last());
                string revNameParam;

                // The same out variable is reused; each TryGetValue overwrites it and sets it to
                // null when the setting key is absent.
                attributeNames.TryGetValue("EPDM.WindChill.Mapping.PartParamItemRevisionGUID", out revNameParam);
                if (!String.IsNullOrEmpty(revNameParam) && parameters.ContainsKey(revNameParam))
                {
                    itemParameters.Add(revNameParam, itemRevisionGuid);
                }

                attributeNames.TryGetValue("EPDM.WindChill.Mapping.PartParamItemRevisionHRID", out revNameParam);
                if (!String.IsNullOrEmpty(revNameParam) && parameters.ContainsKey(revNameParam))
                {
                    itemParameters.Add(revNameParam, itemRevisionHrid);
                }

                attributeNames.TryGetValue("EPDM.WindChill.Mapping.PartParamFolderPath", out revNameParam);
                if (!String.IsNullOrEmpty(revNameParam) && parameters.ContainsKey(revNameParam))
                {
                    itemParameters.Add(revNameParam, folderPath);
                }
            } 

            var attributeName = settingsServiceClient.GetSetting("EPDM.WindChill.Mapping.Part");

            // Called on every path through this method past the null check, even when no parameter
            // was added.
            windchillSdk.UpdatePart(attributeName, externalId, itemParameters);
        }
    


        /// <summary>
        /// An explicit interface implementation, so it can be called only through IParsingStrategy.
        /// Invalid input is logged and the method returns without throwing.
        /// </summary>
        void IParsingStrategy.Process(VaultClient vaultClient, IWindchillSdk windchillSdk, PlmSyncClient syncClient, SettingsClient settingsServiceClient, dynamic contentJson)
        {
            if (contentJson.Item == null || contentJson.Item.GUID == null)
            {
                PlmSyncLogHelper.Error("Item: Item/Item.GUID not found " + contentJson.ToString());
                return;
            }

            if (contentJson.Item.ContentTypeGUID == null)
            {
                PlmSyncLogHelper.Debug("Item.ContentTypeGUID not found " + contentJson.ToString());
                return;
            }

            string typeIdentifier = contentJson.Item.ContentTypeGUID;
            // Exact, case-sensitive comparison; items of any other content type are ignored
            // without a log entry.
            if (typeIdentifier != "CB3C11C4-E317-11DF-B822-12313F0024A2")
            {
                return;
            }

            string objectType = contentJson.ObjectType.ToString();

            switch (objectType)
            {
                #region ALU_Item
                // Links a vault item to every Windchill part whose name equals the item HRID.
                case "ALU_Item":
                    PlmSyncLogHelper.Trace("Link ALU_Item");
                    if (contentJson.Item.HRID == null)
                    {
                        PlmSyncLogHelper.Error("Item: Item.HRID not found " + contentJson.ToString());
                        return;
                    }

                    var itemGuid = contentJson.Item.GUID.ToString();
                    var itemHrid = contentJson.Item.HRID.ToString();

                    var typeIdentifierPart = settingsServiceClient.GetSetting("EPDM.WindChill.Mapping.Part");

                    PlmSyncLogHelper.Trace(string.Format("ItemHrid: {0}; itemGuid: {1}; typeIdentifierPart: {2}", itemHrid, itemGuid, typeIdentifierPart));

                    // The HRID goes into the quoted name filter below, so a quote character stops
                    // processing.
                    if (!CanQuote((string)itemHrid))
                    {
                        PlmSyncLogHelper.Error("Item: Item.HRID contains a quote character " + contentJson.ToString());
                        return;
                    }

                    // Only masterReference is requested, because that value becomes the item's
                    // external id.
                    IGenericBusinessObject[] itemParameters = windchillSdk.GetObjects(typeIdentifierPart,
                                                                 string.Format("name='{0}'", itemHrid),
                                                                 "masterReference",
                                                                 string.Empty);

                    //Проверяем есть ли объекты в PLM
                    if (!itemParameters.Any())
                    {
                        PlmSyncLogHelper.Trace("Item " + itemHrid + " not found in windchill. It is possible when acquiring items");
                        return;
                    }

                    // Each part with a non-empty masterReference triggers its own SaveIds call,
                    // all with the same item GUID.
                    foreach (var genericBusinessObject in itemParameters)
                    {
                        var keyValuePairs = genericBusinessObject.Properties.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        var parameters = keyValuePairs.Select(v => v.Split('=')).ToDictionary(v => v.First(), v => v.Last());

                        if (!parameters.ContainsKey("masterReference"))
                        {
                            // Настройки проекта не позволили добавить Part PartParamMasterReference
                            PlmSyncLogHelper.Error(string.Format("Can not link ALU_Item and Part. Parameter {0} not found. Part properties: {1}", "masterReference", genericBusinessObject.Properties));
                        }
                        else
                        {
                            var masterReference = parameters["masterReference"];
                            //Обновляем InnerId и ExternalId
                            if (masterReference != string.Empty)
                            {
                                SaveIds(syncClient, itemGuid, masterReference);
                            }
                            else
                            {
                                PlmSyncLogHelper.Trace(string.Format("Can not link ALU_Item and Part. Parameter Part.{0} is empty", "masterReference"));
                            }
                        }
                    }

                    PlmSyncLogHelper.Trace(string.Format("Link ALU_Item {0} complete", itemHrid));
                    return;
                #endregion
                // Links a revision to a part. This relies on the item having been mapped earlier
                // to a masterReference, which the ALU_Item branch stores.
                case "ALU_ItemRevision":
                    #region  ALU_ItemRevision
                    PlmSyncLogHelper.Trace("Link ALU_ItemRevision");

                    if (contentJson.Item.HRID == null)
                    {
                        PlmSyncLogHelper.Error("Revision: Item.HRID not found " + contentJson.ToString());
                        return;
                    }

                    //объект revisionGuid
                    var revisionGuid = contentJson.Item.GUID.ToString();
                    var revisionHrid = contentJson.Item.HRID.ToString();
                    // Used only in the log messages of this branch.
                    var itemHridVault = contentJson.Item.ItemHRID.ToString();
                    // ItemGUID may be absent, and then the lookup below finds no item mapping.
                    var itemGuidVault = contentJson.Item.ItemGUID != null ? contentJson.Item.ItemGUID.ToString() : null;

                    var attributeName = settingsServiceClient.GetSetting("EPDM.WindChill.Mapping.Part");

                    PlmSyncLogHelper.Trace(string.Format("ItemHrid: {0}; itemGuid: {1}; typeIdentifierPart: {2}", itemHridVault, itemGuidVault, attributeName));
                    #region
                    try
                    {

                        //1. Берем данные из таблицы соответсвия
                        var ids = new Melnotro.Sdk.DxpAppServer.PlmSyncServiceProxy.StringList();
                        // Both GUIDs are resolved in one service call; the results are then told
                        // apart by InnerId.
                        ids.Add(itemGuidVault);
                        ids.Add(revisionGuid);

                        var res = syncClient.GetByInnerIds(ids);

                        // Reuses the result if it is already an array; otherwise it is
                        // materialised once so the two searches below do not enumerate it twice.
                        var partData = res as Melnotro.Sdk.DxpAppServer.PlmSyncServiceProxy.PlmData[] ?? res.ToArray();

                        Melnotro.Sdk.DxpAppServer.PlmSyncServiceProxy.PlmData itemPlmData;

                        itemPlmData = partData.FirstOrDefault(item => item.InnerId == itemGuidVault);
                        if ((itemPlmData == null) || (string.IsNullOrEmpty(itemPlmData.ExternalId)))
                        {
                            PlmSyncLogHelper.Trace("Link MasterPart - Item not found. It is possible when acquiring items.");
                            // Break leaves the switch, so Process ends and the completion trace
                            // below is skipped.
                            break;
                        }

                        var revisionPlmData = partData.FirstOrDefault(r => r.InnerId == revisionGuid);

                        // The revision has no stored part yet, so candidates are found through the
                        // item's masterReference.
                        if ((revisionPlmData == null) || (string.IsNullOrEmpty(revisionPlmData.ExternalId)))
                        {
                            if (!CanQuote(itemPlmData.ExternalId))
                            {
                                PlmSyncLogHelper.Error(string.Format("Can not link ALU_ItemRevision with Part. ExternalId {0} contains a quote character", itemPlmData.ExternalId));
                                break;
                            }
                            // Определяем номер части в PLM
                            var commonPart = windchillSdk.GetObjects(attributeName,
                             string.Format("{0}='{1}'", "masterReference", itemPlmData.ExternalId),
                              "masterReference",
                              string.Empty);
                            //Обновим PLMElement в таблице

                            foreach (var genericBusinessObject in commonPart)
                            {

                                // Checks whether this part's Ufid is already stored as an external
                                // id, which decides between linking directly and updating the
                                // mapped part.
                                var last = syncClient.GetByExternalId(genericBusinessObject.Ufid);

                                if ((last == null) || (string.IsNullOrEmpty(last.ExternalId)))
                                {
                                    // An unmapped part is linked to the revision as it is, without
                                    // writing attributes.
                                    SaveIds(syncClient, revisionGuid, genericBusinessObject.Ufid);
                                    PlmSyncLogHelper.Trace(
                                           string.Format(
                                               "Actual (last) Part not linked. Linked ALU_ItemRevision ({0}) - Part ({1})",
                                               revisionGuid, genericBusinessObject.Ufid));
                                }
                                else
                                {
                                    // The part's Ufid is already mapped, so the attributes are
                                    // written to the mapped external id and the revision is linked
                                    // to it. With several parts, the revision GUID is saved once
                                    // per part.
                                    UpdateParts(vaultClient, windchillSdk, settingsServiceClient, last.ExternalId, itemGuidVault, revisionGuid,
                                                revisionHrid);
                                    SaveIds(syncClient, revisionGuid, last.ExternalId);
                                    PlmSyncLogHelper.Trace(
                                               string.Format(
                                                   "Actual (last) Part linked. Create new revision and link ALU_ItemRevision ({0}) - Part ({1})",
                                                   revisionGuid, last.ExternalId));
                                }
                            }
                        }
                        else
                        {
                            // The revision already has a part: its attributes are refreshed and
                            // the same pair is saved again.
                            UpdateParts(vaultClient, windchillSdk, settingsServiceClient, revisionPlmData.ExternalId, itemGuidVault, revisionGuid, revisionHrid);

                            SaveIds(syncClient, revisionGuid, revisionPlmData.ExternalId);

                            PlmSyncLogHelper.Trace(
                                   string.Format(
                                       "Actual (last) Part linked. Create new revision and link ALU_ItemRevision ({0}) - Part ({1})",
                                       revisionGuid, revisionPlmData.ExternalId));
                        }

                        PlmSyncLogHelper.Trace(string.Format("Link ALU_ItemRevision {0} complete", itemHridVault));
                    }
                    catch (Exception e)
                    {
                        // Failures in this branch, including a null sync client, are logged and
                        // not rethrown; the ALU_Item branch has no such handler.
                        PlmSyncLogHelper.Error(string.Format("Can not link ALU_ItemRevision with Part. Error:, {0}", e), e);
                    }
                    #endregion
                    break;
                    #endregion
                default:
                    // Unknown object types are only traced; the type name and the text are joined
                    // without a space.
                    PlmSyncLogHelper.Trace(objectType + "type not defined");
                    break;
            }
        }
    }
}
