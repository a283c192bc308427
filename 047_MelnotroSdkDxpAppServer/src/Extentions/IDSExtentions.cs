/*
 * Builds a user's trustee identifiers: user id, account id and a fixed GUID, followed by the
 * GroupId of each group that has one.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melnotro.Sdk.DxpAppServer.Extentions
{
    public static class IDSExtentions
    {
        public static List<string> GetTrusteeGUIDs(this IDSUser idsUser)
        {

            List<string> trustees = new List<string>
                                        {
                                            {idsUser.UserId},
                                            {idsUser.AccountId},
                                            {"044927FF-D489-11E1-A429-385E32E0CE67"}
                                        };

            foreach (IDSParameterList groupInfo in idsUser.Groups)
            {
                // Only the first GroupId parameter of a group is used; groups without one add
                // nothing, and duplicate ids are kept.
                IDSParameter parameter = groupInfo.FirstOrDefault(lambdaParameter => lambdaParameter.Name == "GroupId");
                if (parameter != null)
                {
                    trustees.Add(parameter.Value);
                }
            }

            return trustees;
        }
    }
}
