/*
 * Declares the WCF service contract that a client uses to read synchronization status, start a run
 * at once, list, add, remove, update and validate LDAP-to-group tasks, and read or set the sleep
 * interval. Most operations return a success flag or a value and pass failure text back through an
 * out error string. GetStatus and ValidateTask return result objects instead.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Melnotro.DxpAppServer.LdapSynchronization.Classes;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    [ServiceContract]
    public interface ILdapSyncCommunicator
    {
        [OperationContract]
        SynchronizationStatus GetStatus();

        [OperationContract]
        bool StartImmediate(out string error);


        [OperationContract]
        List<LdapUrlToGroup> GetAllTasks(out string error);

        [OperationContract]
        bool AddTask(LdapUrlToGroup ldapUrlToGroup, out string error);

        [OperationContract]
        bool RemoveTask(string removingTaskId, out string error);

        [OperationContract]
        bool UpdateTask(LdapUrlToGroup newVersion, out string error);


        [OperationContract]
        bool SetSleepTime(int seconds, out string error);

        [OperationContract]
        int GetSleepTime(out string error);


        [OperationContract]
        LdapSyncValidationResult ValidateTask(LdapUrlToGroup group);
    }
}
