/*
 * Serves the JSON endpoints behind the individual part request pages. They list, read, create,
 * edit and assign tasks, show their history and comments, and look up states, users and part
 * revisions. Each task action uses the one TasksClient opened in the constructor with the current
 * user's session, turns the posted view model into the service's task types, and maps the result
 * back into view models. Most actions catch their own exceptions, log them and return an
 * ApiBaseResponse with Status false instead of an HTTP error, so callers must check Status. The
 * state keys that GetStates hands out are the same keys that ParseHash reads back from the page
 * hash during a search.
 */
namespace Melnotro.DxpAppServer.PartRequestsManagement.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Linq;
    using System.Web.Http;

    using Melnotro.DxpAppServer.PartRequestsManagement.Classes;
    using Melnotro.DxpAppServer.PartRequestsManagement.ViewModels;
    using Melnotro.DxpAppServer.Shell.Classes;
    using Melnotro.DxpAppServer.Shell.Classes.CommonViewModels;
    using Melnotro.NetConfiguration.Classes;
    using Melnotro.Sdk.DxpAppServer;
    using Melnotro.Sdk.DxpAppServer.Web;
    using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;
    using Melnotro.VaultCommon;
    using Newtonsoft.Json;

    /// <summary>
    /// VaultAuthorize is set on the class, so it applies to every action below. Every action is an
    /// HTTP POST except GetUsers, which has no verb attribute.
    /// </summary>
    [VaultAuthorize]
    public class AjaxController : ApiController
    {
        /// <summary>
        /// Created once per controller instance and shared by all actions of that instance. It
        /// carries the caller's session id, so every service call below is made with that user's
        /// session.
        /// </summary>
        private readonly TasksClient tasksClient;

        public AjaxController()
        {
            // The service URL comes from the shared app server configuration. Any exception thrown
            // here leaves the constructor, outside every action's try block, so it never becomes a
            // Status false response.
            this.tasksClient = new TasksClient(AppsServerConfigWrapper.Instance.TasksServiceUrl)
            {
                SessionId = IDSUtils.CurrentUser().SessionID
            };
        }

        [HttpPost]
        public ApiBaseResponse GetTasks(TaskSearchParameters searchParameters)
        {
            try
            {
                // Builds the service query for IndividualPartRequests tasks only, for the current
                // user, paged and sorted as posted. SortDirection is Asc only for the exact
                // lowercase "asc". Any other value, including "ASC" or null, sorts descending.
                var searchParams = new TaskSearchParams
                {
                    PageIndex = searchParameters.PageIndex,
                    ItemsPerPage = searchParameters.PageSize,
                    TaskType = TaskType.IndividualPartRequests,
                    GetTasksForCurrentUser = true,
                    SortField = searchParameters.SortField,
                    SortDirection =
                        searchParameters.SortDirection == "asc"
                            ? TaskSortDirection.Asc
                            : TaskSortDirection.Desc,
                    ConditionType = TaskConditionType.AndX,
                    Conditions = new[]
                    {
                        new TaskKeyValuePair
                        {
                            // All ten conditions are always sent and combined with AndX, even when
                            // a posted field is null or empty. The TaskState value is the state
                            // key that ParseHash decodes from the page hash; for example,
                            // "#state=opened" gives "-10".
                            Key = "Id",
                            Value = searchParameters.Id
                        },
                        new TaskKeyValuePair
                        {
                            Key = "Description",
                            Value = searchParameters.Description
                        },
                        new TaskKeyValuePair
                        {
                            Key = "TaskState",
                            Value = this.ParseHash(searchParameters.Hash)
                        },
                        new TaskKeyValuePair
                        {
                            Key = "AssigneeUserGuid",
                            Value = searchParameters.AssigneeUserGuid
                        },
                        new TaskKeyValuePair
                        {
                            Key = "CreatedByGuid",
                            Value = searchParameters.CreatorGuid
                        },
                        new TaskKeyValuePair
                        {
                            Key = "AssigneeUserName",
                            Value = searchParameters.AssigneeUser
                        },
                        new TaskKeyValuePair
                        {
                            Key = "CreatedByName",
                            Value = searchParameters.Creator
                        },
                        new TaskKeyValuePair
                        {
                            Key = "Manufacturer",
                            Value = searchParameters.Manufacturer
                        },
                        new TaskKeyValuePair
                        {
                            Key = "ManufacturerPartNumbers",
                            Value = searchParameters.ManufacturerPartNumbers
                        },
                        new TaskKeyValuePair
                        {
                            Key = "Parts",
                            Value = searchParameters.Parts
                        }
                    }
                };
                var sw = new Stopwatch();
                sw.Start();
                // searchParams is passed by ref, and the response below reads PageIndex,
                // ItemsPerPage and TotalRecords from it after the call, so it reports whatever
                // values the service left there. Each returned task is cast to TaskExt, so an item
                // of another type makes Cast throw and the call ends in the catch.
                var taskListViewMollels = TaskViewModel.Create(
                    this.tasksClient.GetTasks(ref searchParams).Cast<TaskExt>().ToList());
                sw.Stop();
                // Status true with an empty Message marks success. TotalItems is the count the
                // service reports in TotalRecords, not the number of Items on this page.
                return new SearchTasksResponse<TaskViewModel>
                {
                    Status = true,
                    Message = string.Empty,
                    Items = taskListViewMollels,
                    PageIndex = searchParams.PageIndex,
                    PageSize = searchParams.ItemsPerPage,
                    TotalItems = searchParams.TotalRecords,
                };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                // Unlike the other actions, the exception text is not passed on. The caller only
                // sees "Error", and the details go to the log.
                return new ApiBaseResponse { Status = false, Message = "Error" };
            }
        }

        [HttpPost]
        public StatesViewModel GetStates()
        {
            var res = new StatesViewModel();
            // The custom states are fetched once and ordered by Sorting. The two Where filters
            // below keep that order, so each group lists its states by Sorting.
            var states = this.tasksClient.GetCustomStates().OrderBy(m => m.Sorting);

            // The list builds a two-level dropdown. "all", "opened" and "closed" are group keys
            // that ParseHash understands, and each custom state under its group uses its numeric
            // id as the key and is indented with "---- ". GetStates has no try/catch, so a service
            // failure is not turned into a Status=false response. A custom state's StateType is 0
            // for an opened state and 1 for a closed one (as the Shell's settings keep them).
            var list = new List<KeyValuePair<string, string>>();
            list.Add(new KeyValuePair<string, string>("all", "All"));
            list.Add(new KeyValuePair<string, string>("opened", "  Opened"));
            // Ids are formatted with the invariant culture, and ParseHash parses them back to the
            // same key. For example, a state with Id 12 gets key "12", and "#state=12" searches
            // with TaskState "12".
            list.AddRange(
                states.Where(m => m.StateType == 0).Select(
                    m =>
                    new KeyValuePair<string, string>(
                        m.Id.ToString(CultureInfo.InvariantCulture),
                        "---- " + m.Hrid)));

            // Only states with StateType 0 or 1 are listed. A state with any other StateType is
            // left out of the dropdown.
            list.Add(new KeyValuePair<string, string>("closed", "  Closed"));
            list.AddRange(
                states.Where(m => m.StateType == 1).Select(
                    m =>
                    new KeyValuePair<string, string>(
                        m.Id.ToString(CultureInfo.InvariantCulture),
                        "---- " + m.Hrid)));


            // Insertion order is kept, so each group header stays directly above its own states.
            res.States = list.ToArray();
            return res;
        }

        [HttpPost]
        public ApiBaseResponse AddTask()
        {
            try
            {
                // Returns a blank task for the editor without calling the service. Nothing is
                // stored until SaveTask is posted.
                return new EditTaskResponse
                {
                    Task = EditTaskViewModel.CreateEmpty()
                };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }

        [HttpPost]
        public ApiBaseResponse GetTask([FromBody] string guid)
        {
            try
            {
                // The guid arrives as the raw string body. A null or empty value is thrown as an
                // exception so that the catch reports it with this message.
                if (string.IsNullOrEmpty(guid))
                {
                    throw new Exception("Task Guid is empty");
                }

                var sw = new Stopwatch();
                sw.Start();
                // The as cast turns both a missing task and a task that is not a TaskExt into
                // null, and both are reported as "Task not found".
                var task = this.tasksClient.GetTaskByGuid(guid) as TaskExt;
                sw.Stop();
                if (task == null)
                {
                    throw new Exception("Task not found");
                }

                // CanEdit is always true here. The slave-mode check happens only in EditTask, so
                // this flag does not depend on the vault mode.
                return new TaskDetailsResponse
                {
                    Task = EditTaskViewModel.Create(task),
                    CanEdit = true
                };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }

        [HttpPost]
        public ApiBaseResponse GetHistory([FromBody] string guid)
        {
            try
            {
                if (string.IsNullOrEmpty(guid))
                {
                    throw new Exception("Task Guid is empty");
                }

                // The stream for the guid goes straight to HistoryViewModel.Create, with no
                // separate lookup of the task itself.
                var stream = this.tasksClient.GetStream(guid);

                return new HistoryResponse
                {
                    Items = HistoryViewModel.Create(stream)
                };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }

        [HttpPost]
        public ApiBaseResponse EditTask([FromBody] string guid)
        {
            try
            {
                if (string.IsNullOrEmpty(guid))
                {
                    throw new Exception("Task Guid is empty");
                }

                // Opening the editor is refused in slave mode before the task is even fetched.
                // SaveTask, AssignToMe and AddComment do not repeat this check.
                if (VaultUtils.IsSlaveMode)
                {
                    throw new Exception("Vault works in slave (read only) mode. Operation not allowed.");
                }

                var task = this.tasksClient.GetTaskByGuid(guid) as TaskExt;

                if (task == null)
                {
                    throw new Exception("Task not found");
                }

                // Returns the same view model as GetTask, but wrapped in EditTaskResponse and
                // without the CanEdit flag.
                return new EditTaskResponse
                {
                    Task = EditTaskViewModel.Create(task)
                };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }

        [HttpPost]
        public ApiBaseResponse SaveTask(EditTaskViewModel task)
        {
            try
            {
                // Custom parameters with a null or empty Key are dropped, and the rest are copied
                // into service pairs. A null list becomes an empty array, so both branches below
                // can assign it.
                var parameters = task.Parameters == null ? new TaskKeyValuePair[] { } : task.Parameters.Where(
                             m => !string.IsNullOrEmpty(m.Key)).Select(
                                 m => new TaskKeyValuePair { Key = m.Key, Value = m.Value }).ToArray();

                TaskBase res;
                // An empty Guid means the task has not been stored yet, so it is created.
                // Otherwise the stored task is fetched and overwritten.
                if (string.IsNullOrEmpty(task.Guid))
                {
                    // A null TaskStateId is sent as 0, and the assignee is set only as a user,
                    // with no group.
                    var newTask = new TaskBase
                                      {
                                          TaskType = TaskType.IndividualPartRequests,
                                          TaskStateId = task.TaskStateId ?? 0,
                                          Hrid = " ", // Generate is on the server side
                                          Description = task.Description,
                                          Parameters = parameters,
                                          SystemParameters =
                                              new[]
                                                  {
                                                      new TaskKeyValuePair
                                                          {
                                                              // Parts becomes a JSON array of the parts not marked
                                                              // Remove; Json.NET writes each as an object with Key
                                                              // set to the part Guid and Value set to its Hrid. A
                                                              // null Parts gives an empty string.
                                                              // AttachmentsForAdd comma-joins the Guids of
                                                              // attachments that are New and not removed.
                                                              // AttachmentsForDelete does the same for attachments
                                                              // that are not New and are marked Remove. Entries
                                                              // lacking a Guid or an Hrid are skipped in both. For
                                                              // example, A(New), B(New, Remove) and C(Remove) give
                                                              // Add "A" and Delete "C"; B, added then removed in
                                                              // the editor, is in neither list.
                                                              Key = "RequiredToDate",
                                                              Value = PartRequestUtils.StringDateToParam(task.RequiredToDate)
                                                          },
                                                      new TaskKeyValuePair { Key = "TagGuid", Value = task.TagGuid },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "Manufacturer", Value = task.Manufacturer
                                                          },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "ManufacturerPartNumbers",
                                                              Value = task.ManufacturerPartNumbers
                                                          },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "Parts",
                                                              Value =
                                                                  task.Parts != null
                                                                      ? JsonConvert.SerializeObject(
                                                                          task.Parts.Where(m => !m.Remove).
                                                                              Select(
                                                                                  m =>
                                                                                  new KeyValuePair
                                                                                      <string, string>(
                                                                                      m.Guid,
                                                                                      m.Hrid)))
                                                                      : string.Empty
                                                          },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "AttachmentsForAdd",
                                                              Value =
                                                                  string.Join(
                                                                      ",",
                                                                      task.Attachments.Where(
                                                                          m =>
                                                                          m.New && !m.Remove &&
                                                                          !string.IsNullOrEmpty(m.Guid) &&
                                                                          !string.IsNullOrEmpty(m.Hrid)).Select(
                                                                              m => m.Guid).ToList())
                                                          },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "AttachmentsForDelete",
                                                              Value =
                                                                  string.Join(
                                                                      ",",
                                                                      task.Attachments.Where(
                                                                          m =>
                                                                          !m.New && m.Remove &&
                                                                          !string.IsNullOrEmpty(m.Guid) &&
                                                                          !string.IsNullOrEmpty(m.Hrid)).Select(
                                                                              m => m.Guid).ToList())
                                                          },
                                                  },
                                          AssigneeUserGuid = task.AssigneeGuid
                                      };
                    // The response is built from the task the service returns, not from the posted
                    // view model.
                    res = this.tasksClient.AddTask(newTask);
                }
                else
                {
                    // The stored task is read again, so fields not set below, such as its TaskType
                    // and Hrid, are sent back with their stored values when it is updated.
                    var updatingTask = this.tasksClient.GetTaskByGuid(task.Guid);
                    if (updatingTask == null)
                    {
                        throw new Exception("Task not found");
                    }

                    updatingTask.TaskStateId = task.TaskStateId ?? 0;
                    updatingTask.Description = task.Description;                    
                    updatingTask.Parameters = parameters.ToArray();
                    // The whole system parameter array is replaced, using the same rules as on
                    // creation plus a Comment key. Every key is sent with the posted value,
                    // whether or not it is empty.
                    updatingTask.SystemParameters =
                                              new[]
                                                  {
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "RequiredToDate",
                                                              Value =
                                                                  PartRequestUtils.StringDateToParam(
                                                                      task.RequiredToDate)
                                                          },
                                                      new TaskKeyValuePair { Key = "TagGuid", Value = task.TagGuid },
                                                       new TaskKeyValuePair
                                                          {
                                                              Key = "Manufacturer", Value = task.Manufacturer
                                                          },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "ManufacturerPartNumbers",
                                                              Value = task.ManufacturerPartNumbers
                                                          },
                                                       new TaskKeyValuePair
                                                          {
                                                              Key = "Parts",
                                                              Value =
                                                                  task.Parts != null
                                                                      ? JsonConvert.SerializeObject(
                                                                          task.Parts.Where(m => !m.Remove).
                                                                              Select(
                                                                                  m =>
                                                                                  new KeyValuePair
                                                                                      <string, string>(
                                                                                      m.Guid,
                                                                                      m.Hrid)))
                                                                      : string.Empty
                                                          },
                                                      new TaskKeyValuePair { Key = "Comment", Value = task.Comment },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "AttachmentsForAdd",
                                                              Value =
                                                                  string.Join(
                                                                      ",",
                                                                      task.Attachments.Where(
                                                                          m =>
                                                                          m.New && !m.Remove &&
                                                                          !string.IsNullOrEmpty(m.Guid) &&
                                                                          !string.IsNullOrEmpty(m.Hrid)).Select(
                                                                              m => m.Guid).ToList())
                                                          },
                                                      new TaskKeyValuePair
                                                          {
                                                              Key = "AttachmentsForDelete",
                                                              Value =
                                                                  string.Join(
                                                                      ",",
                                                                      task.Attachments.Where(
                                                                          m =>
                                                                          !m.New && m.Remove &&
                                                                          !string.IsNullOrEmpty(m.Guid) &&
                                                                          !string.IsNullOrEmpty(m.Hrid)).Select(
                                                                              m => m.Guid).ToList())
                                                          },
                                                  };
                    
                    // Only a change of assignee user clears the group and rule-group assignees, so
                    // the task is then assigned to the chosen user alone. Posting the same user
                    // again keeps any group assignment.
                    if(updatingTask.AssigneeUserGuid!=task.AssigneeGuid)
                    {
                        updatingTask.AssigneeUserGuid = task.AssigneeGuid;
                        updatingTask.AssigneeGroupGuid = null;
                        updatingTask.AssigneeRuleGroupGuid = null;
                    }
                    // UpdateTask receives the full fetched task with the edits above applied, and
                    // its return value feeds the response.
                    res = this.tasksClient.UpdateTask(updatingTask);
                }                

                // The as cast gives null if the service returns a task that is not a TaskExt, and
                // EditTaskViewModel.Create then receives null.
                return new SaveTaskResponse
                {
                    Task = EditTaskViewModel.Create(res as TaskExt)
                };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }



        [HttpPost]
        public ApiBaseResponse AssignToMe([FromBody] string guid)
        {
            try
            {
                if (string.IsNullOrEmpty(guid))
                {
                    throw new Exception("Task Guid is empty");
                }

                var task = this.tasksClient.GetTaskByGuid(guid) as TaskExt;
                if (task == null)
                {
                    throw new Exception("Task not found");
                }

                // The IDS login result supplies the current user's id. Without it, the assignment
                // is refused before any update.
                var loginResult = ShellUtils.GetIdsLoginResultForCurrentUser();
                if (loginResult == null)
                {
                    throw new Exception("You are not authorized");
                }

                // Self-assignment is allowed only when the user's id is among the keys of the
                // Users that the service allows for this task type and task.
                var allowedAssignes = this.tasksClient.GetAllowedAssigns(TaskType.IndividualPartRequests, task.Guid);
                if (!allowedAssignes.Users.Select(m => m.Key).Contains(loginResult.User.UserId))
                {
                    throw new Exception("You can not assign this task");
                }

                // Only the user assignee changes. Unlike SaveTask, any group and rule-group
                // assignees are left as they are, and the rest of the fetched task is written back
                // unchanged.
                task.AssigneeUserGuid = loginResult.User.UserId;
                var updatedTask = this.tasksClient.UpdateTask(task);

                return new SaveTaskResponse
                {
                    Task = EditTaskViewModel.Create(updatedTask as TaskExt)
                };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }


        [HttpPost]
        public ApiBaseResponse GetRevisionList([FromBody] string revisionGuids)
        {
            try
            {
                // Unlike the task actions, the vault client is made per call, with the current
                // user's session.
                var vaultClient = new VaultClient(AppsServerConfigWrapper.Instance.VaultServiceUrl)
                {
                    SessionID = IDSUtils.CurrentUser().SessionID
                };

                // A null or empty list returns an empty Parts list without querying the vault.
                if(string.IsNullOrEmpty(revisionGuids))
                {
                    return new RevisionListResponse() { Parts = new List<PartItem>() };
                }

                // Each comma-separated guid is wrapped in single quotes with any inner quote
                // doubled, and the results are joined for an IN filter. For example, "a1,b2"
                // becomes GUID IN ('a1','b2'). Spaces around the commas are kept inside the
                // quotes.
                var revisions = string.Join(",", revisionGuids.Split(',').Select(m => "'" + m.Replace("'", "''") + "'").ToArray());
                var revisionList = vaultClient.GetItemRevisions(string.Format("GUID IN ({0})", revisions), null);
                // Each found revision becomes a PartItem with Remove false, so SaveTask will keep
                // it in Parts unless the editor marks it. A guid with no matching revision simply
                // does not appear.
                return new RevisionListResponse
                           {
                               Parts = revisionList.Select(m => new PartItem
                                                                    {
                                                                        Guid = m.GUID,
                                                                        Hrid = m.HRID,
                                                                        Uri = PartRequestUtils.MakePartUri(m.GUID),
                                                                        Remove = false
                                                                    }).ToList()
                           };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }

        [HttpPost]
        public ApiBaseResponse AddComment(AddCommentViewModel viewModel)
        {
            try
            {
                // The comment is posted straight to the service for the given task guid. Any
                // failure, including a null view model, ends in the catch with Status false.
                this.tasksClient.AddComment(viewModel.TaskGuid, viewModel.Comment);
                return new ApiBaseResponse { Status = true, Message = "Comment has been added" };
            }
            catch (Exception e)
            {
                NLogHelper.Error(e);
                return new ApiBaseResponse { Status = false, Message = e.Message };
            }
        }

        /// <summary>
        /// Returns the users from PartRequestUtils.GetLbrarianUsers as token input items, with Key
        /// as Id and Value as Name. The filter passed is always an empty string, and nothing here
        /// catches exceptions.
        /// </summary>
        public List<TokenInputItem> GetUsers(string q)
        {
            var users = PartRequestUtils.GetLbrarianUsers(string.Empty);
            return users.Select(m => new TokenInputItem { Id = m.Key, Name = m.Value }).ToList();
        }

        /// <summary>
        /// Decodes the state part of a page hash into the TaskState search value. Every '#' is
        /// removed, the rest is split on '&amp;', and the first piece starting with "state=" is
        /// used. "opened" maps to "-10" and "closed" maps to "-20". For example,
        /// "#state=007&amp;page=2" gives "7". Anything else gives an empty string, including "all",
        /// a missing state or a value that is not a number.
        /// </summary>
        private string ParseHash(string hash)
        {
            if (string.IsNullOrEmpty(hash))
            {
                return string.Empty;
            }

            var arr = hash.Replace("#", string.Empty).Split('&');
            if (arr.Length == 0)
            {
                return string.Empty;
            }

            var state = arr.FirstOrDefault(m => m.StartsWith("state="));
            if (!string.IsNullOrEmpty(state))
            {
                // Replace removes every "state=" in the piece, not just the leading one.
                state = state.Replace("state=", string.Empty);
                if (!string.IsNullOrEmpty(state))
                {
                    if (state == "opened")
                    {
                        return "-10";
                    }

                    if (state == "closed")
                    {
                        return "-20";
                    }

                    int res;
                    // Reformatting the parsed value with the invariant culture gives keys in the
                    // same form GetStates builds. For example, "+5" and "05" both become "5".
                    if (int.TryParse(state, out res))
                    {
                        return res.ToString(CultureInfo.InvariantCulture);
                    }
                }
            }

            return string.Empty;
        }
    }
}
