namespace meldanix
{
    /// <summary>
    /// Command identifiers of the items of a window's system menu (SC_MOVE).
    /// </summary>
    enum SysMenuItems : long
    {
        Move = 0xF010
    }
}
