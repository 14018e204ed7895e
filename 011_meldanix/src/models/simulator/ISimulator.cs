using System.Drawing;

namespace meldanix.models.simulator
{
    /// <summary>
    /// Inference that assures the model layer of the simulator
    /// </summary>
    public interface ISimulator
    {
        /// <summary>
        /// Displays the description for the item in the simulator that corresponds to the <c>InformationKey</c>.
        /// </summary>
        /// <param name="informationKey">Identifies what description to display in the simulator.</param>
        /// <param name="location">The point in the simulator's co-ordinates to display the information at.</param>
        void setHoverInfo(string informationKey, Point location);


        /// <summary>
        /// Clears out what description information is displayed when.
        /// </summary>
        void clearHoverInfo();

        /// <summary>
        /// Sets the item that is currently being hovered over in the simulator.
        /// </summary>
        /// <param name="informationKey">The item being hovered over. Cannot be null.</param>
        void setMainInfo(string informationKey);
    }
}
