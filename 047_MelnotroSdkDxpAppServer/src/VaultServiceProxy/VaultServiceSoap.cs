namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_SearchConditionOccur", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ALU_SearchConditionOccur : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        scoMust = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        scoShould = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        scoMustNot = 2,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TACLUserScopeMode", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TACLUserScopeMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="aclUser")]
        aclUser = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="aclAll")]
        aclAll = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="aclOrganization")]
        aclOrganization = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="aclGroup")]
        aclGroup = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="aclOwner")]
        aclOwner = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute(Value="aclCollaborator")]
        aclCollaborator = 5,
        
        // Other names the callers give the same modes. Without EnumMember they are not names on
        // the wire: a value goes out under its acl name.
        User = aclUser,
        msUser = aclUser,
        acl_Entry_User = aclUser,
        umUserSpecified = aclUser,
        umCompleteAtScope = aclAll,
        Organization = aclOrganization,
        msOrganization = aclOrganization,
        acl_Entry_OrgMembers = aclOrganization,
        msGroup = aclGroup,
        acl_Entry_UserGroup = aclGroup,
        Email = aclCollaborator,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TFieldType", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TFieldType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntegerType = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoubleType = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTimeType = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TextType = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 4,
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="TIndexUpdateAction", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum TIndexUpdateAction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iuaAdd = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iuaUpdate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        iuaDelete = 2,
    }
}
