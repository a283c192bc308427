// Stand-in for the Tasks server's storage: every task (with its attachments list and history) and the custom task
// states, kept in <DataPath>/Tasks/tasks.xml (DataContractSerializer), read and written whole under one lock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

namespace StandIns.Tasks
{
    /// <summary>
    /// Use loads the file, or starts from empty data when there is none, and replaces null lists
    /// with empty ones. It then runs the caller's function and, only when change is true, writes
    /// everything to a ".new" file, copies it over the store and deletes it. TasksService runs each
    /// stored operation in one Use, so an id taken from LastTaskId or LastStateId is saved with its
    /// change.
    /// </summary>
    [DataContract(Namespace = "urn:stand-in:tasks")]
    public sealed class StoredTask
    {
        [DataMember] public int Id { get; set; }
        [DataMember] public string Guid { get; set; }
        [DataMember] public string Hrid { get; set; }
        [DataMember] public TaskType TaskType { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public string ObjectGuid { get; set; }
        [DataMember] public string ObjectHrid { get; set; }
        [DataMember] public TaskStateType TaskState { get; set; }
        [DataMember] public int TaskStateId { get; set; }
        [DataMember] public string AssigneeUserGuid { get; set; }
        [DataMember] public string AssigneeGroupGuid { get; set; }
        [DataMember] public string AssigneeRuleGroupGuid { get; set; }
        [DataMember] public string CompletedByGuid { get; set; }
        [DataMember] public string TransitionGuid { get; set; }
        [DataMember] public TaskKeyValuePair[] SystemParameters { get; set; }
        [DataMember] public TaskKeyValuePair[] Parameters { get; set; }
        [DataMember] public string CreatedByGuid { get; set; }
        [DataMember] public string CreatedByName { get; set; }
        [DataMember] public DateTime CreatedAt { get; set; }
        [DataMember] public string LastModifiedByGuid { get; set; }
        [DataMember] public string LastModifiedByName { get; set; }
        [DataMember] public DateTime LastModifiedAt { get; set; }
        [DataMember] public List<string> Attachments { get; set; }
        [DataMember] public List<TaskStreamItem> Stream { get; set; }
    }

    [DataContract(Namespace = "urn:stand-in:tasks")]
    public sealed class TasksData
    {
        [DataMember] public List<StoredTask> Tasks { get; set; }
        [DataMember] public List<TaskState> States { get; set; }
        [DataMember] public int LastTaskId { get; set; }
        [DataMember] public int LastStateId { get; set; }
    }

    internal static class TasksStore
    {
        private static readonly object Lock = new object();

        private static string FilePath
        {
            get { return AppsServerConfigWrapper.Instance.GetDataPath("Tasks", "tasks.xml"); }
        }

        /// <summary>Runs a read or change of the data; a change (change returns true) is written back.</summary>
        public static T Use<T>(Func<TasksData, T> use, bool change)
        {
            lock (Lock)
            {
                var serializer = new DataContractSerializer(typeof(TasksData));
                TasksData data = null;
                if (File.Exists(FilePath))
                {
                    using (FileStream file = File.OpenRead(FilePath))
                    {
                        data = (TasksData)serializer.ReadObject(file);
                    }
                }
                data = data ?? new TasksData();
                data.Tasks = data.Tasks ?? new List<StoredTask>();
                data.States = data.States ?? new List<TaskState>();
                T result = use(data);
                if (change)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                    string temporary = FilePath + ".new";
                    using (FileStream file = File.Create(temporary))
                    {
                        serializer.WriteObject(file, data);
                    }
                    File.Copy(temporary, FilePath, true);
                    File.Delete(temporary);
                }
                return result;
            }
        }
    }
}
