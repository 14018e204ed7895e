namespace meldanix
{
    /// <summary>
    /// Flags the views read as Value2.Member. SafeForScreenShot, when set, makes the progress
    /// dialog skip painting its rounded background; nothing sets it, so it stays false.
    /// </summary>
    static class Value2
    {
        public static bool SafeForScreenShot;
    }
}
