using System;

/// <summary>
/// Names the lifecycle transitions by their display labels, each member named for the state it
/// leads to, with obsolete c-prefixed aliases kept beside them.
/// </summary>
public static class LifeCycleStateTransitionNames
{
    public const string ToSubmitted = "Submit";
    public const string ToBeingReviewed = "Review";
    /// <summary>
    /// This label and the next contain a space, so callers matching them must keep the exact
    /// spacing and casing.
    /// </summary>
    public const string ToPublic = "Set Public";
    public const string ToBeta = "Set Beta";
    public const string ToRejected = "Reject";

    [Obsolete("Use constant without c prefix")]
    public const string cToSubmitted = ToSubmitted;
    [Obsolete("Use constant without c prefix")]
    public const string cToBeingReviewed = ToBeingReviewed;
    [Obsolete("Use constant without c prefix")]
    public const string cToPublic = ToPublic;
    [Obsolete("Use constant without c prefix")]
    public const string cToBeta = ToBeta;
    [Obsolete("Use constant without c prefix")]
    public const string cToRejected = ToRejected;
}
