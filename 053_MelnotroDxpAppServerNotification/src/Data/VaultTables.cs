namespace Melnotro.DxpAppServer.NotificationPlugins.VaultEventsPlugin.Data
{
    /// <summary>A Vault item (ALU_ITEM): the component a revision belongs to, in its folder.</summary>
    public class TblAluItem
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public string FolderGuid { get; set; }
    }

    /// <summary>A revision of a Vault item (ALU_ITEMREVISION).</summary>
    public class TblAluItemRevision
    {
        public string Guid { get; set; }
        public string ItemGuid { get; set; }
        public string Hrid { get; set; }
    }

    /// <summary>A named parameter of a revision (ALU_ITEMREVISIONPARAMETER), such as the project it belongs to.</summary>
    public class TblAluItemRevisionParameter
    {
        public string Guid { get; set; }
        public string ItemRevisionGuid { get; set; }
        public string Hrid { get; set; }
        public string ParameterValue { get; set; }
    }

    /// <summary>A lifecycle state (ALU_LIFECYCLESTATE); IsInitialState is 1 for the state a revision starts in.</summary>
    public class TblAluLifeCycleState
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public int IsInitialState { get; set; }
    }

    /// <summary>A transition between two lifecycle states (ALU_LIFECYCLESTATETRANSITION).</summary>
    public class TblAluLifeCycleStateTransition
    {
        public string Guid { get; set; }
        public string LifeCycleStateBeforeGuid { get; set; }
        public string LifeCycleStateAfterGuid { get; set; }
        public TblAluLifeCycleState LifeCycleStateBefore { get; set; }
        public TblAluLifeCycleState LifeCycleStateAfter { get; set; }
    }
}
