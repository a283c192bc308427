namespace DXPAppServerRegistry.IDSService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "LogoutUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class LogoutUserRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string UserID;

		public LogoutUserRequest()
		{
		}

		public LogoutUserRequest(string APIVersion, string SessionID, string UserID)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.UserID = UserID;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryAccountDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class QueryAccountDetailsRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_AccountFilter Filter;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public int BatchSize;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
		public string RecordLocator;

		public QueryAccountDetailsRequest()
		{
		}

		public QueryAccountDetailsRequest(string APIVersion, string SessionID, IDS_AccountFilter Filter, int BatchSize, string RecordLocator)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.Filter = Filter;
			this.BatchSize = BatchSize;
			this.RecordLocator = RecordLocator;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryApplicationInstanceOwnerAccountID", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class QueryApplicationInstanceOwnerAccountIDRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string AppInstanceID;

		public QueryApplicationInstanceOwnerAccountIDRequest()
		{
		}

		public QueryApplicationInstanceOwnerAccountIDRequest(string APIVersion, string AppInstanceID)
		{
			this.APIVersion = APIVersion;
			this.AppInstanceID = AppInstanceID;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryApplicationInstanceOwnerAccountIDResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class QueryApplicationInstanceOwnerAccountIDResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string OwnerAccountId;

		public QueryApplicationInstanceOwnerAccountIDResponse()
		{
		}

		public QueryApplicationInstanceOwnerAccountIDResponse(string OwnerAccountId)
		{
			this.OwnerAccountId = OwnerAccountId;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryApplicationInstances", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class QueryApplicationInstancesRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public int BatchSize;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public string RecordLocator;

		public QueryApplicationInstancesRequest()
		{
		}

		public QueryApplicationInstancesRequest(string APIVersion, string SessionID, int BatchSize, string RecordLocator)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.BatchSize = BatchSize;
			this.RecordLocator = RecordLocator;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryApplicationInstancesResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class QueryApplicationInstancesResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_QueryAppInstances QueryResult;

		public QueryApplicationInstancesResponse()
		{
		}

		public QueryApplicationInstancesResponse(IDS_QueryAppInstances QueryResult)
		{
			this.QueryResult = QueryResult;
		}
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryFullUserDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class QueryFullUserDetailsRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string UserID;

		public QueryFullUserDetailsRequest()
		{
		}

		public QueryFullUserDetailsRequest(string APIVersion, string SessionID, string UserID)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.UserID = UserID;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryGroupDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class QueryGroupDetailsRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_GroupFilter Filter;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public int BatchSize;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
		public string RecordLocator;

		public QueryGroupDetailsRequest()
		{
		}

		public QueryGroupDetailsRequest(string APIVersion, string SessionID, IDS_GroupFilter Filter, int BatchSize, string RecordLocator)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.Filter = Filter;
			this.BatchSize = BatchSize;
			this.RecordLocator = RecordLocator;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryGroupDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class QueryGroupDetailsResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_QueryGroups QueryResult;

		public QueryGroupDetailsResponse()
		{
		}

		public QueryGroupDetailsResponse(IDS_QueryGroups QueryResult)
		{
			this.QueryResult = QueryResult;
		}
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryGroupMembershipDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class QueryGroupMembershipDetailsRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_GroupMembershipFilter Filter;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public int BatchSize;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
		public string RecordLocator;

		public QueryGroupMembershipDetailsRequest()
		{
		}

		public QueryGroupMembershipDetailsRequest(string APIVersion, string SessionID, IDS_GroupMembershipFilter Filter, int BatchSize, string RecordLocator)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.Filter = Filter;
			this.BatchSize = BatchSize;
			this.RecordLocator = RecordLocator;
		}
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryGroupMembershipDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class QueryGroupMembershipDetailsResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_QueryGroupMemberships QueryResult;

		public QueryGroupMembershipDetailsResponse()
		{
		}

		public QueryGroupMembershipDetailsResponse(IDS_QueryGroupMemberships QueryResult)
		{
			this.QueryResult = QueryResult;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryUsersDetails", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class QueryUsersDetailsRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_UserFilter Filter;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public int BatchSize;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
		public string RecordLocator;

		public QueryUsersDetailsRequest()
		{
		}

		public QueryUsersDetailsRequest(string APIVersion, string SessionID, IDS_UserFilter Filter, int BatchSize, string RecordLocator)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.Filter = Filter;
			this.BatchSize = BatchSize;
			this.RecordLocator = RecordLocator;
		}
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "QueryUsersDetailsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class QueryUsersDetailsResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public IDS_QueryUsers QueryResult;

		public QueryUsersDetailsResponse()
		{
		}

		public QueryUsersDetailsResponse(IDS_QueryUsers QueryResult)
		{
			this.QueryResult = QueryResult;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RegisterApplicationInstance", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class RegisterApplicationInstanceRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string AppInstanceID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public string AppName;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
		public string URL;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 3)]
		public string Description;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 4)]
		public string Parameters;

		public RegisterApplicationInstanceRequest()
		{
		}

		public RegisterApplicationInstanceRequest(string APIVersion, string SessionID, string AppInstanceID, string AppName, string URL, string Description, string Parameters)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.AppInstanceID = AppInstanceID;
			this.AppName = AppName;
			this.URL = URL;
			this.Description = Description;
			this.Parameters = Parameters;
		}
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RegisterApplicationInstanceResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class RegisterApplicationInstanceResponse
	{
		public RegisterApplicationInstanceResponse()
		{
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveSpace", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class RemoveSpaceRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string SpaceID;

		public RemoveSpaceRequest()
		{
		}

		public RemoveSpaceRequest(string APIVersion, string SessionID, string SpaceID)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.SpaceID = SpaceID;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveTool", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class RemoveToolRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string ToolID;

		public RemoveToolRequest()
		{
		}

		public RemoveToolRequest(string APIVersion, string SessionID, string ToolID)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.ToolID = ToolID;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveToolResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class RemoveToolResponse
	{
		public RemoveToolResponse()
		{
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveUserFromGroups", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class RemoveUserFromGroupsRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string UserId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public string GroupIds;

		public RemoveUserFromGroupsRequest()
		{
		}

		public RemoveUserFromGroupsRequest(string APIVersion, string SessionID, string UserId, string GroupIds)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.UserId = UserId;
			this.GroupIds = GroupIds;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveUserFromGroupsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class RemoveUserFromGroupsResponse
	{
		public RemoveUserFromGroupsResponse()
		{
		}
	}

	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveUsersFromGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class RemoveUsersFromGroupRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string GroupId;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public string UserIds;

		public RemoveUsersFromGroupRequest()
		{
		}

		public RemoveUsersFromGroupRequest(string APIVersion, string SessionID, string GroupId, string UserIds)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.GroupId = GroupId;
			this.UserIds = UserIds;
		}
	}

	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.ServiceModel.MessageContractAttribute(WrapperName = "ResetPasswordFinalize", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	public class ResetPasswordFinalizeRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string NewPassword;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public string Token;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
		public string UserGUID;

		public ResetPasswordFinalizeRequest()
		{
		}

		public ResetPasswordFinalizeRequest(string APIVersion, string NewPassword, string Token, string UserGUID)
		{
			this.APIVersion = APIVersion;
			this.NewPassword = NewPassword;
			this.Token = Token;
			this.UserGUID = UserGUID;
		}
	}

	[System.ServiceModel.MessageContractAttribute(WrapperName = "SpendReputationPoints", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class SpendReputationPointsRequest
	{
		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string APIVersion;

		[System.ServiceModel.MessageHeaderAttribute(Namespace = "")]
		public string SessionID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
		public string AccountID;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
		public int Points;

		public SpendReputationPointsRequest()
		{
		}

		public SpendReputationPointsRequest(string APIVersion, string SessionID, string AccountID, int Points)
		{
			this.APIVersion = APIVersion;
			this.SessionID = SessionID;
			this.AccountID = AccountID;
			this.Points = Points;
		}
	}
}
