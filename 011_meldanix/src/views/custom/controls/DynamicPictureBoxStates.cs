namespace meldanix.views.custom.controls
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Delegate definition for the state delegate
    /// </summary>
    public delegate void StateChangeDelegate(object sender, DynamicPictureBoxEventArgs e);

    /// <summary>
    /// Represents all of the states the dynamic picture box can be in.
    /// </summary>
    public enum AnimationStates
    {
        /// <summary>
        /// In the growing state the picture box is growing to its maximum size.
        /// </summary>
        GROWING,

        /// <summary>
        /// In the shrinking state the picture box is shrinking to its minimum size.
        /// </summary>
        SHRINKING,
        
        /// <summary>
        /// In the stopped state the picture box is not moving.
        /// </summary>
        STOPPED
    }
}
