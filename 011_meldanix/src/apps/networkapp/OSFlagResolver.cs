/*
 * Pairs an OS name with its bitmask value, as read from one OSBitmask definition;
 * NetworkToolParser looks entries up by OS and tests a tool's flags against Flag.
 */
namespace meldanix.apps.networkapp
{
    /// <summary>
    /// Class of OS flag resolver.
    /// </summary>
    class OSFlagResolver
    {
        private int m_osflag = 0;
        private string m_os = "";

        public OSFlagResolver()
        {
        }

        public OSFlagResolver(int osflag, string osName)
        {
            m_osflag = osflag;
            m_os = osName;
        }

        public int Flag
        {
            get { return m_osflag; }
            set { m_osflag = value; }
        }

        public string OS
        {
            get { return m_os; }
            set { m_os = value; }
        }
    }
}
