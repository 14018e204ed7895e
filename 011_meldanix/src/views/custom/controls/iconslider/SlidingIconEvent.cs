using System;

namespace meldanix.views.custom.controls.iconslider
{
    /// <summary>
    /// Delegate definition for the control's mouse click event.
    /// </summary>
    public delegate void SlidingIconClicked(object source, SlidingIconEventArgs args);

    /// <summary>
    /// Delegate definition for the control's NavIcon's mouse click event.
    /// </summary>
    public delegate void CyclicSlidingIconClicked(object source, CyclicSlidingIconEventArgs args);

    /// <summary>
    /// Delegate definition for the event that triggers when the user hovers over
    /// an icon which is not the current one, and it slides in (by animating the progress bar)
    /// to become the active one.
    /// </summary>
    public delegate void SlidingIconMaximizedHandler(object source, SlidingIconEventArgs args);


    /// <summary>
    /// Delegate definition for the event that triggers when the user hovers over
    /// an icon which is not the current one, and it slides in (by animating the progress bar)
    /// to become the active one.
    /// </summary>
    public delegate void CyclicSlidingIconMaximizedHandler(object source, CyclicSlidingIconEventArgs args);
}
