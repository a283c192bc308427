// Stand-in for the Tasks server's SOAP service (TasksServiceSoap, rebuilt in 047 from its client): the operations
// the project's callers reach through 047's TasksClient (008 custom states, 053 a task by GUID, 083 part requests:
// search, add, update, history, comments, attachments list, allowed assignees). Tasks come back as TaskExt (part
// requests, with AdditionalFields Id, CreatedAt, CreatedByName, TaskStateHrid, AssigneeUserName) or
// TaskLifecycleRequestExt (lifecycle requests). Each add, update and comment is kept in the task's history and posted
// to PELLELIX for the tasks notification plug-in (077). Operations no caller reaches answer with a fault.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandIns.Tasks
{
    public sealed partial class TasksService : TasksServiceSoap
    {
        /// <summary>The PELLELIX channel the Tasks server posts its events on.</summary>
        public const string EventChannel = "TasksChannel";

        private static NotSupportedException NotServed(string operation)
        {
            return new NotSupportedException(operation + " is not served by the Tasks stand-in: no caller of the project reaches it.");
        }

        #region Tasks

        public GetTasksResponse GetTasks(GetTasksRequest request)
        {
            var users = new TaskUsers(request.Body.sessionId);
            TaskSearchParams search = request.Body.searchParams ?? new TaskSearchParams();
            return TasksStore.Use(data =>
            {
                IEnumerable<StoredTask> tasks = data.Tasks.Where(t => t.TaskType == search.TaskType);
                if (search.TaskStates != null && search.TaskStates.Length > 0)
                {
                    tasks = tasks.Where(t => search.TaskStates.Contains(t.TaskState));
                }
                if (!string.IsNullOrEmpty(search.AssigneeUserGuid))
                {
                    tasks = tasks.Where(t => t.AssigneeUserGuid == search.AssigneeUserGuid);
                }
                if (!string.IsNullOrEmpty(search.CreatorGuid))
                {
                    tasks = tasks.Where(t => t.CreatedByGuid == search.CreatorGuid);
                }
                if (!string.IsNullOrEmpty(search.ObjectGuid))
                {
                    tasks = tasks.Where(t => t.ObjectGuid == search.ObjectGuid);
                }
                if (!string.IsNullOrEmpty(search.SearchValue))
                {
                    tasks = tasks.Where(t => Contains(t.Hrid, search.SearchValue) || Contains(t.Description, search.SearchValue));
                }
                // The current user's tasks: those he asked for or holds; a librarian sees every part request.
                if (search.GetTasksForCurrentUser && !users.Librarians().Any(l => l.Key == users.CurrentGuid))
                {
                    tasks = tasks.Where(t => t.CreatedByGuid == users.CurrentGuid || t.AssigneeUserGuid == users.CurrentGuid);
                }
                var conditions = (search.Conditions ?? new TaskKeyValuePair[0]).Where(c => !string.IsNullOrEmpty(c.Key) && !string.IsNullOrEmpty(c.Value)).ToList();
                if (conditions.Count > 0)
                {
                    tasks = tasks.Where(t => search.ConditionType == TaskConditionType.OrX
                        ? conditions.Any(c => Matches(t, c, data, users))
                        : conditions.All(c => Matches(t, c, data, users)));
                }
                string sortField = string.IsNullOrEmpty(search.SortField) ? "Id" : search.SortField;
                var list = tasks.ToList();
                list = search.SortDirection == TaskSortDirection.Asc
                    ? list.OrderBy(t => SortKey(t, sortField, data, users)).ToList()
                    : list.OrderByDescending(t => SortKey(t, sortField, data, users)).ToList();
                search.TotalRecords = list.Count;
                if (search.ItemsPerPage > 0)
                {
                    list = list.Skip(Math.Max(search.PageIndex, 0) * search.ItemsPerPage).Take(search.ItemsPerPage).ToList();
                }
                return new GetTasksResponse(new GetTasksResponseBody(list.Select(t => ToTask(t, data, users)).ToArray(), search));
            }, false);
        }

        public GetTaskByGuidResponse GetTaskByGuid(GetTaskByGuidRequest request)
        {
            var users = new TaskUsers(request.Body.sessionId);
            return TasksStore.Use(data =>
            {
                StoredTask task = data.Tasks.FirstOrDefault(t => t.Guid == request.Body.guid);
                return new GetTaskByGuidResponse(new GetTaskByGuidResponseBody(task == null ? null : ToTask(task, data, users)));
            }, false);
        }

        /// <summary>
        /// Adds a task: it gets its GUID, the next number (its HRID "PR-n", or "LR-n" for a lifecycle request when none is
        /// given), the state Awaiting and, when none is given, the first opened custom state; the caller is its creator.
        /// </summary>
        public AddTaskResponse AddTask(AddTaskRequest request)
        {
            var users = new TaskUsers(request.Body.sessionId);
            TaskBase given = request.Body.task ?? throw new ArgumentException("No task.");
            var events = new List<JObject>();
            TaskBase added = TasksStore.Use(data =>
            {
                DateTime now = DateTime.UtcNow;
                var task = new StoredTask
                {
                    Id = ++data.LastTaskId,
                    Guid = Guid.NewGuid().ToString().ToUpperInvariant(),
                    TaskType = given.TaskType,
                    Description = given.Description,
                    ObjectGuid = given.ObjectGuid,
                    ObjectHrid = given is TaskBaseExt ? ((TaskBaseExt)given).ObjectHrid : null,
                    TaskState = TaskStateType.Awaiting,
                    TaskStateId = given.TaskStateId != 0 ? given.TaskStateId
                        : data.States.Where(s => s.StateType == 0).OrderBy(s => s.Sorting).Select(s => s.Id).FirstOrDefault(),
                    AssigneeUserGuid = given.AssigneeUserGuid,
                    AssigneeGroupGuid = given.AssigneeGroupGuid,
                    AssigneeRuleGroupGuid = given.AssigneeRuleGroupGuid,
                    TransitionGuid = given is TaskLifecycleRequest ? ((TaskLifecycleRequest)given).TransitionGuid
                        : given is TaskLifecycleRequestExt ? ((TaskLifecycleRequestExt)given).TransitionGuid : null,
                    SystemParameters = given.SystemParameters ?? new TaskKeyValuePair[0],
                    Parameters = given.Parameters ?? new TaskKeyValuePair[0],
                    CreatedByGuid = users.CurrentGuid,
                    CreatedByName = users.CurrentName,
                    CreatedAt = now,
                    LastModifiedByGuid = users.CurrentGuid,
                    LastModifiedByName = users.CurrentName,
                    LastModifiedAt = now,
                    Attachments = new List<string>(),
                    Stream = new List<TaskStreamItem>()
                };
                task.Hrid = string.IsNullOrWhiteSpace(given.Hrid) ? (task.TaskType == TaskType.LifecycleRequest ? "LR-" : "PR-") + task.Id : given.Hrid;
                ApplyAttachments(task);
                task.Stream.Add(new TaskStreamItem
                {
                    CreatedAt = now, CreatedByGuid = users.CurrentGuid, CreatedByName = users.CurrentName,
                    Message = "Created " + task.Hrid, Changes = new TaskStreamItemChange[0]
                });
                data.Tasks.Add(task);
                events.Add(Event(task, "Create", task.Stream.Last(), data, users));
                return ToTask(task, data, users);
            }, true);
            Post(request.Body.sessionId, events);
            return new AddTaskResponse(new AddTaskResponseBody(added));
        }

        /// <summary>
        /// Writes what the caller may change (description, states, assignee, parameters); each changed value is kept in the
        /// history with a "Comment" system parameter as its message.
        /// </summary>
        public UpdateTaskResponse UpdateTask(UpdateTaskRequest request)
        {
            var users = new TaskUsers(request.Body.sessionId);
            TaskBase given = request.Body.task ?? throw new ArgumentException("No task.");
            var events = new List<JObject>();
            TaskBase updated = TasksStore.Use(data =>
            {
                StoredTask task = data.Tasks.FirstOrDefault(t => t.Guid == given.Guid) ?? throw new ArgumentException("Task '" + given.Guid + "' not found.");
                var changes = new List<TaskStreamItemChange>();
                Change(changes, "Description", task.Description, given.Description);
                Change(changes, "TaskState", StateHrid(task.TaskStateId, data), StateHrid(given.TaskStateId, data));
                Change(changes, "Status", task.TaskState.ToString(), given.TaskState.ToString());
                Change(changes, "Assignee", users.Name(task.AssigneeUserGuid), users.Name(given.AssigneeUserGuid));
                task.Description = given.Description;
                task.TaskStateId = given.TaskStateId;
                task.TaskState = given.TaskState;
                task.AssigneeUserGuid = given.AssigneeUserGuid;
                task.AssigneeGroupGuid = given.AssigneeGroupGuid;
                task.AssigneeRuleGroupGuid = given.AssigneeRuleGroupGuid;
                task.CompletedByGuid = given.CompletedByGuid;
                string comment = Value(given.SystemParameters, "Comment");
                foreach (TaskKeyValuePair parameter in (given.SystemParameters ?? new TaskKeyValuePair[0]).Where(p => p.Key != "Comment" && !p.Key.StartsWith("Attachments")))
                {
                    Change(changes, parameter.Key, Value(task.SystemParameters, parameter.Key), parameter.Value);
                }
                foreach (string key in (given.Parameters ?? new TaskKeyValuePair[0]).Select(p => p.Key).Union((task.Parameters ?? new TaskKeyValuePair[0]).Select(p => p.Key)))
                {
                    Change(changes, key, Value(task.Parameters, key), Value(given.Parameters, key));
                }
                task.SystemParameters = given.SystemParameters ?? new TaskKeyValuePair[0];
                task.Parameters = given.Parameters ?? new TaskKeyValuePair[0];
                ApplyAttachments(task);
                task.LastModifiedAt = DateTime.UtcNow;
                task.LastModifiedByGuid = users.CurrentGuid;
                task.LastModifiedByName = users.CurrentName;
                var item = new TaskStreamItem
                {
                    CreatedAt = task.LastModifiedAt, CreatedByGuid = users.CurrentGuid, CreatedByName = users.CurrentName,
                    Message = comment ?? "", Changes = changes.ToArray()
                };
                task.Stream.Add(item);
                events.Add(Event(task, "Update", item, data, users));
                return ToTask(task, data, users);
            }, true);
            Post(request.Body.sessionId, events);
            return new UpdateTaskResponse(new UpdateTaskResponseBody(updated));
        }

        public AddCommentResponse AddComment(AddCommentRequest request)
        {
            var users = new TaskUsers(request.Body.sessionId);
            var events = new List<JObject>();
            TasksStore.Use(data =>
            {
                StoredTask task = data.Tasks.FirstOrDefault(t => t.Guid == request.Body.taskGuid) ?? throw new ArgumentException("Task '" + request.Body.taskGuid + "' not found.");
                var item = new TaskStreamItem
                {
                    CreatedAt = DateTime.UtcNow, CreatedByGuid = users.CurrentGuid, CreatedByName = users.CurrentName,
                    Message = request.Body.message ?? "", Changes = new TaskStreamItemChange[0]
                };
                task.Stream.Add(item);
                events.Add(Event(task, "Update", item, data, users));
                return true;
            }, true);
            Post(request.Body.sessionId, events);
            return new AddCommentResponse(new AddCommentResponseBody());
        }

        public GetStreamResponse GetStream(GetStreamRequest request)
        {
            new TaskUsers(request.Body.sessionId);
            return TasksStore.Use(data =>
            {
                StoredTask task = data.Tasks.FirstOrDefault(t => t.Guid == request.Body.taskGuid);
                return new GetStreamResponse(new GetStreamResponseBody(task == null ? new TaskStreamItem[0] : task.Stream.ToArray()));
            }, false);
        }

        /// <summary>
        /// The attachments a task holds: those its "AttachmentsForAdd" system parameter named, less those of
        /// "AttachmentsForDelete" (GUIDs of files the caller keeps; their names are not given to this server).
        /// </summary>
        public GetAttachmentsListResponse GetAttachmentsList(GetAttachmentsListRequest request)
        {
            new TaskUsers(request.Body.sessionId);
            return TasksStore.Use(data =>
            {
                StoredTask task = data.Tasks.FirstOrDefault(t => t.Guid == request.Body.taskGuid);
                var list = task == null ? new TaskKeyValuePair[0] : task.Attachments.Select(a => new TaskKeyValuePair { Key = a, Value = a }).ToArray();
                return new GetAttachmentsListResponse(new GetAttachmentsListResponseBody(list));
            }, false);
        }

        public GetAllowedAssignsResponse GetAllowedAssigns(GetAllowedAssignsRequest request)
        {
            var users = new TaskUsers(request.Body.sessionId);
            var allowed = request.Body.taskType == TaskType.LifecycleRequest ? new List<KeyValuePair<string, string>>() : users.Librarians();
            return new GetAllowedAssignsResponse(new GetAllowedAssignsResponseBody(new AllowedAssigns
            {
                Users = allowed.Select(u => new TaskKeyValuePair { Key = u.Key, Value = u.Value }).ToArray()
            }));
        }

        #endregion

        #region Custom states

        public GetCustomStatesResponse GetCustomStates(GetCustomStatesRequest request)
        {
            new TaskUsers(request.Body.sessionId);
            return TasksStore.Use(data => new GetCustomStatesResponse(new GetCustomStatesResponseBody(data.States.OrderBy(s => s.Sorting).ToArray())), false);
        }

        /// <summary>The custom states become the given ones; a new one (Id 0) gets the next Id and a GUID.</summary>
        public SetCustomStatesResponse SetCustomStates(SetCustomStatesRequest request)
        {
            new TaskUsers(request.Body.sessionId);
            return TasksStore.Use(data =>
            {
                var states = (request.Body.states ?? new TaskState[0]).Where(s => s != null).ToList();
                foreach (TaskState state in states.Where(s => s.Id == 0))
                {
                    state.Id = ++data.LastStateId;
                }
                foreach (TaskState state in states.Where(s => string.IsNullOrEmpty(s.Guid)))
                {
                    state.Guid = Guid.NewGuid().ToString().ToUpperInvariant();
                }
                data.LastStateId = Math.Max(data.LastStateId, states.Select(s => s.Id).DefaultIfEmpty(0).Max());
                data.States = states;
                return new SetCustomStatesResponse(new SetCustomStatesResponseBody(states.OrderBy(s => s.Sorting).ToArray()));
            }, true);
        }

        #endregion

        #region Helpers

        private static bool Contains(string text, string part)
        {
            return text != null && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static string Value(TaskKeyValuePair[] pairs, string key)
        {
            return (pairs ?? new TaskKeyValuePair[0]).Where(p => p.Key == key).Select(p => p.Value).FirstOrDefault();
        }

        private static string StateHrid(int stateId, TasksData data)
        {
            return data.States.Where(s => s.Id == stateId).Select(s => s.Hrid).FirstOrDefault() ?? "";
        }

        private static void Change(List<TaskStreamItemChange> changes, string name, string before, string after)
        {
            if ((before ?? "") != (after ?? ""))
            {
                changes.Add(new TaskStreamItemChange { Name = name, DataBefore = before ?? "", DataAfter = after ?? "" });
            }
        }

        private static void ApplyAttachments(StoredTask task)
        {
            Func<string, IEnumerable<string>> split = key => (Value(task.SystemParameters, key) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            task.Attachments = task.Attachments.Union(split("AttachmentsForAdd")).Except(split("AttachmentsForDelete")).ToList();
        }

        /// <summary>The text a search condition or a sort looks at: the task's fields, then its system and own parameters.</summary>
        private static string Field(StoredTask task, string key, TasksData data, TaskUsers users)
        {
            switch (key)
            {
                case "Id": return task.Id.ToString(CultureInfo.InvariantCulture);
                case "Hrid": return task.Hrid;
                case "Description": return task.Description;
                case "TaskState": return StateHrid(task.TaskStateId, data);
                case "AssigneeUserGuid": return task.AssigneeUserGuid;
                case "AssigneeUserName": return users.Name(task.AssigneeUserGuid);
                case "CreatedByGuid": return task.CreatedByGuid;
                case "CreatedByName": return task.CreatedByName;
                case "CreatedAt": return task.CreatedAt.ToString("o");
                case "LastModifiedAt": return task.LastModifiedAt.ToString("o");
                default: return Value(task.SystemParameters, key) ?? Value(task.Parameters, key);
            }
        }

        private static object SortKey(StoredTask task, string key, TasksData data, TaskUsers users)
        {
            return key == "Id" ? (object)task.Id : Field(task, key, data, users) ?? "";
        }

        /// <summary>
        /// A condition holds when the field holds its value (case-insensitive); Id must be equal, and TaskState is a
        /// custom state's Id or -10 (any opened state) or -20 (any closed state).
        /// </summary>
        private static bool Matches(StoredTask task, TaskKeyValuePair condition, TasksData data, TaskUsers users)
        {
            if (condition.Key == "TaskState")
            {
                TaskState state = data.States.FirstOrDefault(s => s.Id == task.TaskStateId);
                return condition.Value == "-10" ? state != null && state.StateType == 0
                    : condition.Value == "-20" ? state != null && state.StateType == 1
                    : task.TaskStateId.ToString(CultureInfo.InvariantCulture) == condition.Value;
            }
            if (condition.Key == "Id" || condition.Key.EndsWith("Guid"))
            {
                return string.Equals(Field(task, condition.Key, data, users), condition.Value, StringComparison.OrdinalIgnoreCase);
            }
            return Contains(Field(task, condition.Key, data, users), condition.Value);
        }

        private static TaskBase ToTask(StoredTask task, TasksData data, TaskUsers users)
        {
            TaskBase result;
            if (task.TaskType == TaskType.LifecycleRequest)
            {
                result = new TaskLifecycleRequestExt
                {
                    TransitionGuid = task.TransitionGuid, ObjectHrid = task.ObjectHrid,
                    CreatedByGuid = task.CreatedByGuid, CreatedByName = task.CreatedByName, CreatedAt = task.CreatedAt,
                    LastModifiedByGuid = task.LastModifiedByGuid, LastModifiedByName = task.LastModifiedByName, LastModifiedAt = task.LastModifiedAt,
                    TaskStateHrid = StateHrid(task.TaskStateId, data), CurrentUserIsAssignee = task.AssigneeUserGuid == users.CurrentGuid,
                    Assignee = new TaskAssignee
                    {
                        Users = string.IsNullOrEmpty(task.AssigneeUserGuid) ? new TaskAssigneeItem[0] : new[] { new TaskAssigneeItem { Guid = task.AssigneeUserGuid } },
                        Groups = string.IsNullOrEmpty(task.AssigneeGroupGuid) ? new TaskAssigneeItem[0] : new[] { new TaskAssigneeItem { Guid = task.AssigneeGroupGuid } }
                    }
                };
            }
            else
            {
                result = new TaskExt
                {
                    AdditionalFields = new[]
                    {
                        new TaskKeyValuePair { Key = "Id", Value = task.Id.ToString(CultureInfo.InvariantCulture) },
                        new TaskKeyValuePair { Key = "CreatedAt", Value = task.CreatedAt.ToString("o", CultureInfo.InvariantCulture) },
                        new TaskKeyValuePair { Key = "CreatedByGuid", Value = task.CreatedByGuid },
                        new TaskKeyValuePair { Key = "CreatedByName", Value = task.CreatedByName },
                        new TaskKeyValuePair { Key = "LastModifiedAt", Value = task.LastModifiedAt.ToString("o", CultureInfo.InvariantCulture) },
                        new TaskKeyValuePair { Key = "LastModifiedByName", Value = task.LastModifiedByName },
                        new TaskKeyValuePair { Key = "TaskStateHrid", Value = StateHrid(task.TaskStateId, data) },
                        new TaskKeyValuePair { Key = "AssigneeUserName", Value = users.Name(task.AssigneeUserGuid) }
                    }
                };
            }
            result.Guid = task.Guid;
            result.Hrid = task.Hrid;
            result.TaskType = task.TaskType;
            result.Description = task.Description;
            result.ObjectGuid = task.ObjectGuid;
            result.TaskState = task.TaskState;
            result.TaskStateId = task.TaskStateId;
            result.AssigneeUserGuid = task.AssigneeUserGuid;
            result.AssigneeGroupGuid = task.AssigneeGroupGuid;
            result.AssigneeRuleGroupGuid = task.AssigneeRuleGroupGuid;
            result.CompletedByGuid = task.CompletedByGuid;
            result.SystemParameters = task.SystemParameters;
            result.Parameters = task.Parameters;
            return result;
        }

        /// <summary>
        /// An event as 077 reads it: Action ("PartRequestCreate"/"PartRequestUpdate", "LifecycleRequestCreate"/...), the
        /// task, its author, whom it concerns (assignee user, else the assignee group), the changes and the note.
        /// </summary>
        private static JObject Event(StoredTask task, string what, TaskStreamItem item, TasksData data, TaskUsers users)
        {
            string kind = task.TaskType == TaskType.LifecycleRequest ? "LifecycleRequest" : "PartRequest";
            var additional = new JObject();
            foreach (TaskKeyValuePair pair in ((TaskExt)ToTaskAsPartRequest(task, data, users)).AdditionalFields)
            {
                additional[pair.Key] = pair.Value;
            }
            return new JObject
            {
                ["Action"] = kind + what,
                ["TaskGuid"] = task.Guid,
                ["TaskHrid"] = task.Hrid,
                ["ObjectGuid"] = task.ObjectGuid,
                ["CreatedByGuid"] = item.CreatedByGuid,
                ["CreatedByName"] = item.CreatedByName,
                ["CreatedAt"] = item.CreatedAt,
                ["TargetUserGuids"] = task.AssigneeUserGuid ?? "",
                ["TargetRoleGuids"] = task.AssigneeGroupGuid ?? "",
                ["Changes"] = JArray.FromObject(item.Changes ?? new TaskStreamItemChange[0]),
                ["AdditionalFields"] = additional,
                ["CreatorNote"] = item.Message ?? ""
            };
        }

        private static TaskBase ToTaskAsPartRequest(StoredTask task, TasksData data, TaskUsers users)
        {
            TaskType type = task.TaskType;
            task.TaskType = TaskType.PartRequest;
            try
            {
                return ToTask(task, data, users);
            }
            finally
            {
                task.TaskType = type;
            }
        }

        /// <summary>Posts the events with the caller's session; an event that can't be posted is logged, the change stays.</summary>
        private static void Post(string session, List<JObject> events)
        {
            try
            {
                new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl) { SessionID = session }
                    .PostEvents(EventChannel, events.Select(e => e.ToString(Formatting.None)).ToList(), 0);
            }
            catch (Exception ex)
            {
                NLogHelper.Error("Task events not posted: " + ex.Message, ex);
            }
        }

        #endregion
    }
}
