namespace meldanix
{
    /// <summary>
    /// Constants that the views read as SysMenuItems.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class SysMenuItems
    {
        public const string Move = "Move";
    }
}
