/*
 * WCF service contract for remotely controlling an LDAP synchronization service. It covers reading
 * status, starting a run immediately, listing, adding, removing, updating and validating tasks
 * that pair LDAP URLs with groups, and getting or setting a sleep time in seconds. Most operations
 * report problems through an out error string.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace UserManagement.Classes.LdapSyncConnector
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
        LDAPSyncConnector.LdapSyncValidationResult ValidateTask(LdapUrlToGroup group);
    }
}
