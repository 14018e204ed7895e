namespace meldanix
{
    /// <summary>
    /// The image names the views read as ResourceUrlKeys.Member; each is its own name.
    /// </summary>
    static class ResourceUrlKeys
    {
        public const string KnowledgeBaseRes16 = "KnowledgeBaseRes16";
    }
}
