using System.Linq;

namespace Melnotro.DxpAppServer.NotificationsCommon
{
    /// <summary>
    /// Notification event types. Each value's attribute carries a GUID, the value used to look it
    /// up by GUID, plus a display name. Group entries have no ParentEvent and no StreamTemplate;
    /// leaf entries point to their group through ParentEvent. StreamTemplate placeholders in braces
    /// are named values that must be filled before display. The numeric values are explicit, so
    /// changing one changes what stored numbers mean.
    /// </summary>
    public enum EventTypeCommon
    {
        /// <summary>
        /// No event type: the parent of the types with no parent.
        /// </summary>
        [EventTypeInfo("00000000-0000-0000-0000-000000000000", "None", ParentEvent = EventTypeCommon.None)]
        None = -1,

        /// <summary>
        /// Root type.
        /// </summary>
        [EventTypeInfo("88AB88F7-FF31-4B15-BF3C-B19E1566E8FE", "Root")]
        Root = 0,

        /// <summary>
        /// ГРУППА: Проекты.
        /// </summary>
        [EventTypeInfo("B274DE85-668D-4E52-A596-F2F072D07DC6", "Projects")]
        Project = 1,

        /// <summary>
        /// Создание проекта.
        /// </summary>
        [EventTypeInfo("7ED081AE-EE79-4D02-A0AE-BAABB6E39665", "Project Create",
        StreamTemplate = "Project <a href='http://{BaseUri}/projectsmanagement/Projects/Details/{ProjectGuid}'>{ProjectHrid}</a> has been created",
        SkipSendMail = true,
        ParentEvent = EventTypeCommon.Project)]
        ProjectCreate = 2,

        /// <summary>
        /// Изменении проекта.
        /// </summary>
        [EventTypeInfo("58F2DCB3-1B26-471B-9D5F-7E26EF3F6A9C", "Project Update",
        StreamTemplate = "Project <a href='http://{BaseUri}/projectsmanagement/Projects/Details/{ProjectGuid}'>{ProjectHrid}</a> properties were changed",
        ParentEvent = EventTypeCommon.Project)]
        ProjectUpdate = 3,

        /// <summary>
        /// Удаление проекта.
        /// </summary>
        [EventTypeInfo("9327A644-253C-455A-B1AB-2907F7BF60C2", "Project Delete",
        StreamTemplate = "Project {ProjectHrid} has been deleted",
        ParentEvent = EventTypeCommon.Project)]
        ProjectDelete = 4,

        /// <summary>
        /// Новые ревизии или удаленные ревизии или ревизии с измененным состоянием (не обязательно свежие).
        /// </summary>
        [EventTypeInfo("F837A56C-8501-47ED-8AB5-A4E560E12140", "Project commits",
        StreamTemplate = "Project <a href='http://{BaseUri}/projectsmanagement/Projects/Details/{ProjectGuid}'>{ProjectHrid}</a> has new commit{CreatorNote}",
        ParentEvent = EventTypeCommon.Project)]
        ProjectCommits = 5,

        /// <summary>
        /// ревизии с измененным состоянием (последняя ревизия).
        /// </summary>
        [EventTypeInfo("A63ACC7E-119B-4711-88E8-00CE43FEB882", "Revision State Change",
        StreamTemplate = "The lifecycle state for {RevisionWebLink} has been changed from {LifeCycleStateBefore} to {LifeCycleStateAfter}",
        ParentEvent = EventTypeCommon.Project)]
        ProjectRevisionStateChange = 6,

        /// <summary>
        /// Release.
        /// </summary>
        [EventTypeInfo("AD30CC6E-2A3E-47EB-B99B-31BA275B3D9B", "Release",
        StreamTemplate = "Project <a href='http://{BaseUri}/projectsmanagement/Projects/Details/{ProjectGuid}'>{ProjectHrid}</a> has been released",
        ParentEvent = EventTypeCommon.Project)]
        ProjectRelease = 7,

        /// <summary>
        /// Добавление прав доступа.
        /// </summary>
        [EventTypeInfo("5E59CCF3-B58C-49AA-B10C-0B6E7A576E42", "Access Rights Add",
        StreamTemplate = "Access rights {AccessLevel} to Project <a href='http://{BaseUri}/projectsmanagement/Projects/Details/{ProjectGuid}'>{ProjectHrid}</a> have been added",
        ParentEvent = EventTypeCommon.Project)]
        ProjectAccessRightsAdd = 8,

        /// <summary>
        /// Удаление прав доступа.
        /// </summary>
        [EventTypeInfo("38938BFD-1DE9-49BB-A939-71E30184E752", "Access Rights Remove",
        StreamTemplate = "Access rights {AccessLevel} to Project {ProjectHrid} have been removed",
        ParentEvent = EventTypeCommon.Project)]
        ProjectAccessRightsRemove = 9,

        /// <summary>
        /// Добавление комментариев.
        /// </summary>
        [EventTypeInfo("0B8C9E36-5E0B-4B39-9C54-8E4C2B1E7D14", "Comments",
        ParentEvent = EventTypeCommon.Project)]
        ProjectComments = 10,

        /// <summary>
        /// Добавление голосов.
        /// </summary>
        [EventTypeInfo("92DBD1F7-0F25-4CED-8EAA-D0F3D26F62F5", "Votes",
        ParentEvent = EventTypeCommon.Project)]
        ProjectVotes = 11,

        /// <summary>
        /// ГРУППА
        /// </summary>
        [EventTypeInfo("15B18548-8F6A-48E7-BDC6-57A7A573D2AD", "Components")]
        Component = 12,

        /// <summary>
        /// Создание новой компоненты или ревизии.
        /// </summary>
        [EventTypeInfo("A1C7CD51-D27C-47FC-98BC-8AF9AE51CB61", "Component Create",
        StreamTemplate = "{ItemOrRevisionWebLink} has been created",
        ParentEvent = EventTypeCommon.Component)]
        ComponentCreate = 13,

        /// <summary>
        /// ревизии с измененным состоянием
        /// </summary>
        [EventTypeInfo("678C397B-C885-408E-8EFE-0D809A001350", "Revision State Change",
        StreamTemplate = "The lifecycle state for {RevisionWebLink} has been changed from {LifeCycleStateBefore} to {LifeCycleStateAfter}",
        ParentEvent = EventTypeCommon.Component)]
        ComponentRevisionStateChange = 14,

        /// <summary>
        /// Съемка ревизии с релиза.
        /// </summary>
        [EventTypeInfo("063ACC68-AF8B-4760-B069-7EB2531C571A", "Release",
        StreamTemplate = "New Revision for <a href='http://{BaseUri}/vaultexplorer/explorer#Item/{ItemGuid}/Full'>{ItemHrid}</a> released",
        ParentEvent = EventTypeCommon.Component)]
        ComponentRelease = 15,

        /// <summary>
        /// удаление компоненты или ревизии.
        /// </summary>
        [EventTypeInfo("29B6EE37-45FE-40E0-AD22-94520800A821", "Delete",
        StreamTemplate = "{ItemOrRevisionName} has been deleted{CreatorNote}",
        ParentEvent = EventTypeCommon.Component)]
        ComponentDelete = 16,

        /// <summary>
        /// ГРУППА: Запросы на утверждение.
        /// </summary>
        [EventTypeInfo("F9C8881A-801E-4D97-A493-25DB486686E6", "Approval Request")]
        LifecycleApprovalRequest = 17,

        /// <summary>
        /// Создание запроса на утвержедние
        /// </summary>
        [EventTypeInfo("ADEF395A-5CB8-42F2-A3A5-665E52B3D68D", "Lifecycle Request Create",
        StreamTemplate = "New Approval Request for {ItemWebLink} to review{CreatorNote}",
        ParentEvent = EventTypeCommon.LifecycleApprovalRequest)]
        LifecycleApprovalRequestCreate = 18,

        /// <summary>
        /// "Передача запроса на другу группу" (перешел на след этап)
        /// </summary>
        [EventTypeInfo("29C07331-A9B7-42CE-A948-F917895FAB5B", "Approval Request Assignee Change",
        StreamTemplate = "Approval Request for {ItemWebLink} processed and assigned to next approval group{CreatorNote}",
        ParentEvent = EventTypeCommon.LifecycleApprovalRequest)]
        LifecycleApprovalRequestAssigneChange = 19,

        /// <summary>
        /// Отклонил.
        /// </summary>
        [EventTypeInfo("F13F6E77-153D-4D62-B4B3-C80B56CD6CBC", "Approval Request Reject",
        StreamTemplate = "Approval Request for {ItemWebLink} rejected{CreatorNote}",
        ParentEvent = EventTypeCommon.LifecycleApprovalRequest)]
        LifecycleApprovalRequestReject = 20,

        /// <summary>
        /// Закрыл успешно.
        /// </summary>
        [EventTypeInfo("FA1687D2-2F40-447A-9502-E5B9AAE57D97", "Approval Request Complete",
        StreamTemplate = "Approval Request for {ItemWebLink} completed{CreatorNote}",
        ParentEvent = EventTypeCommon.LifecycleApprovalRequest)]
        LifecycleApprovalRequestComplete = 21,

        /// <summary>
        /// отменил запрос.
        /// </summary>
        [EventTypeInfo("E8C92CCD-E060-40C1-8F61-D55CEEC3CE2A", "Approval Request Cancel",
        StreamTemplate = "Approval Request for {ItemWebLink} cancelled{CreatorNote}",
        ParentEvent = EventTypeCommon.LifecycleApprovalRequest)]
        LifecycleApprovalRequestCancel = 22,

        /// <summary>
        /// напомнил о запросе.
        /// </summary>
        [EventTypeInfo("CAE00E5E-1ACB-467C-8D1B-DA2D11C1033C", "Approval Request Remind",
        StreamTemplate = "Reminder - New Approval Request for {ItemWebLink} to review{CreatorNote}",
        ParentEvent = EventTypeCommon.LifecycleApprovalRequest)]
        LifecycleApprovalRequestRemind = 23,

        /// <summary>
        /// ГРУППА: Запросы на создание.
        /// </summary>
        [EventTypeInfo("B1A02B98-C63D-4767-A7AB-C306A92E96E8", "Part Request")]
        PartRequest = 24,

        /// <summary>
        /// Создание запроса на создание.
        /// </summary>
        [EventTypeInfo("F6C3270A-C079-45D8-9F90-755F00F9E5D2", "Part Request Create",
        StreamTemplate = "New Part Request {TaskWebLink} created",
        ParentEvent = EventTypeCommon.PartRequest)]
        PartRequestCreate = 25,

        /// <summary>
        /// Обновление запроса на создание.
        /// </summary>
        [EventTypeInfo("C66D3EEC-8CF9-4E23-8E15-6A9DD0428F5C", "Part Request Update",
        StreamTemplate = "Part Request {TaskWebLink} updated",
        ParentEvent = EventTypeCommon.PartRequest)]
        PartRequestUpdate = 26,

        /// <summary>
        /// ГРУППА: Лицензии.
        /// </summary>
        [EventTypeInfo("AC2D89F5-3F5F-11E5-ACF4-22000B6D04D1", "Licenses")]
        License = 27,

        /// <summary>
        /// Выделенные сиденья заканчиваются, в ближайшее время лицензия закончится.
        /// </summary>
        [EventTypeInfo("C375E7E0-3F5F-11E5-ACF4-22000B6D04D1", "License Assignment almost full",
        StreamTemplate = "Assignment from license \"{LicenseHrid}\" to group \"{GroupHrid}\" reached 90% or more of his capacity. You can check it <a href='http://{BaseUri}/licensemanagerui#/RolesList'>here</a>",
        ParentEvent = EventTypeCommon.License)]
        LicenseAssignmentAlmostFull = 28,

        /// <summary>
        /// Отказано на лиз по причине не хватки места.
        /// </summary>
        [EventTypeInfo("C514F7E6-3F60-11E5-ACF4-22000B6D04D1", "License Lease was rejected",
        StreamTemplate = "License \"{LicenseHrid}\" lease request from user \"{UserFullName}\" was rejected due to reason: No seats available.",
        ParentEvent = EventTypeCommon.License)]
        LicenseLeaseRejectedNoSeats = 29,

        /// <summary>
        /// То что не прочитано
        /// </summary>
        [EventTypeInfo("1F2F0F53-6EEC-4AA7-A890-025447229915", "Unread")]
        Unread = 30,

        /// <summary>
        /// A project forked from another one (ProjectEventType.Fork).
        /// </summary>
        [EventTypeInfo("4C7E2A91-8D3B-4F6E-A215-7B9D0C3E5F82", "Project Fork",
        StreamTemplate = "Project <a href='http://{BaseUri}/projectsmanagement/Projects/Details/{ProjectGuid}'>{ProjectHrid}</a> has been created as a fork",
        ParentEvent = EventTypeCommon.Project)]
        ProjectModelCreated = 31
    }
}
