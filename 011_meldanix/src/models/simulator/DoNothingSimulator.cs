using System.Drawing;

namespace meldanix.models.simulator
{
    /// <summary>
    /// A simulator that ignores all requests.
    /// </summary>
    class DoNothingSimulator : meldanix.models.simulator.ISimulator
    {
        /// <summary>
        /// Every member has an empty body, so this simulator has no effect wherever an ISimulator
        /// is expected.
        /// </summary>
        public void setHoverInfo(string informationKey, Point location)
        {
            // do nothing!
        }

        public void clearHoverInfo()
        {
            // do nothing!
        }

        public void setMainInfo(string informationKey)
        {
            // do nothing!
        }
    }
}
