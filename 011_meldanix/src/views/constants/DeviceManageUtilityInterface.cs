namespace meldanix
{
    /// <summary>
    /// The scriptlet names the care center home page reads as DeviceManageUtilityInterface.Member;
    /// each is its own name.
    /// </summary>
    static class DeviceManageUtilityInterface
    {
        public const string News_Name = "News_Name";
    }
}
