using System;

/// <summary>
/// Supplies the support mail address and the notification message templates, whose numbered
/// placeholders are filled by composite formatting; the c-prefixed members are obsolete aliases.
/// </summary>
public static class NotificationsConstants
{
    public const string SupportMail3RdParty = "3rdPartySupport@vendor.example";
    /// <summary>
    /// Takes four arguments in order: extension, version, submitter and link; with string.Format,
    /// passing fewer than four throws FormatException. Lines are split by \n only.
    /// </summary>
    public const string SubmittedNotificationMsg = "Hi Melnotro Testers group.\n\nExtension {0} Version {1} has been submitted by {2} for testing.\n\nView extension: {3}";
    public const string SubmittedNotificationSubject = "Submission notification";
    public const string BeingReviewedNotificationMsg = "Your extension {0} Version {1} is being reviewed by Melnotro Internal testers.";
    public const string BetaNotificationMsg = "Your extension {0} Version {1} is being reviewed by Melnotro Beta testers.";
    public const string PublishedNotificationMsg = "Congratulations! Your extension {0} Version {1} has been approved by Melnotro.";
    /// <summary>
    /// Takes three arguments; {2} is the rejection reason, placed after a blank line.
    /// </summary>
    public const string RejectedNotificationMsg = "Unfortunately, your extension {0} Version {1} has been rejected by Melnotro by the following reason:\n\n{2}";

    /// <summary>
    /// Named by hand because dropping the c would leave an identifier starting with a digit, which
    /// C# does not allow.
    /// </summary>
    [Obsolete("Use constant SupportMail3RdParty")]
    public const string c3rdPartySupportMail = SupportMail3RdParty;
    [Obsolete("Use constant without c prefix")]
    public const string cSubmittedNotificationMsg = SubmittedNotificationMsg;
    [Obsolete("Use constant without c prefix")]
    public const string cSubmittedNotificationSubject = SubmittedNotificationSubject;
    [Obsolete("Use constant without c prefix")]
    public const string cBeingReviewedNotificationMsg = BeingReviewedNotificationMsg;
    [Obsolete("Use constant without c prefix")]
    public const string cBetaNotificationMsg = BetaNotificationMsg;
    [Obsolete("Use constant without c prefix")]
    public const string cPublishedNotificationMsg = PublishedNotificationMsg;
    [Obsolete("Use constant without c prefix")]
    public const string cRejectedNotificationMsg = RejectedNotificationMsg;
}
