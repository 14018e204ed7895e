namespace meldanix.helpers.externalinterfaces
{
  /// <summary>
  /// NotTested is 0, so a default value means no result yet. Ignored sits between Pass and Warning,
  /// so numeric comparisons for severity would rank it there.
  /// </summary>
  public enum ActionItemStatusCode
        {
            /// <summary>
            /// result is not yet available
            /// </summary>
            NotTested,
            /// <summary>
            /// the item was run and passed
            /// </summary>
            Passed,
            /// <summary>
            /// the item was not run, but was included in the set and
            /// expected to be run
            /// </summary>
            Ignored,
            /// <summary>
            /// the item was run and could be considered a warning
            /// </summary>
            Warning,
            /// <summary>
            /// the item was run and failed
            /// </summary>
            Failed,
            /// <summary>
            /// the item was run, failed, and of such a nature that
            /// all subsequent items should be aborted
            /// </summary>
            CriticalFail,
            Unsupported,
            Indeterminate,
            ActionRequired,
            ActionRecommended,
            Informative
        };
}
