/*
 * Read-only outcome of one check: name, status, issue count, ignored flag.
 */
namespace meldanix.helpers.externalinterfaces
{
    public interface CheckResultInterface
    {
        string Name { get; }
        ActionItemStatusCode StatusCode { get; }
        int IssueCount { get; }
        bool IsIgnored { get; }
    }
}
