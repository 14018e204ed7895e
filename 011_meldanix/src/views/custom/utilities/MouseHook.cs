using System;
using System.Windows.Forms;
using System.Drawing;

namespace meldanix.views.custom.utilities
{
    /// <summary>
    /// This class contains hooking functions that allow a singular event listener/handler
    /// be started for any Control object.
    /// </summary>
    class MouseHook
    {
        /// <summary>
        /// Sets up mouse and control handlers to handle automatic focus settings for a control.
        /// </summary>
        /// <param name="c">Control that should receive focus</param>
        protected static void setClickFocus(Control c)
        {
            // Adds mouse event click handler that is called when the user 
            // clicks somewhere on the form.
            c.MouseClick += new MouseEventHandler(SmartFocus_MouseClick);

            // Adds control event handler that is called when an new control is added to the specified
            // parent control.
            c.ControlAdded += new ControlEventHandler(SmartFocus_ControlAdded);
        }

        /// <summary>
        /// Removes focus setter handlers from a control
        /// </summary>
        /// <param name="c">Control that should receive focus</param>
        protected static void removeClickFocus(Control c)
        {
            // Removes the mouse event click handler that is called when the user 
            // clicks somewhere on the form.
            c.MouseClick -= new MouseEventHandler(SmartFocus_MouseClick);

            // Removes the control event handler that is called when an new control is added to the specified
            // parent control.
            c.ControlAdded -= new ControlEventHandler(SmartFocus_ControlAdded);
        }

        /// <summary>
        /// Set focus to the control with the mouse has clicked on, if the control 
        /// does not already have focus.
        /// </summary>
        /// <param name="sender">Any Control item</param>
        /// <param name="e">Mouse event arguments</param>
        protected static void SmartFocus_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Control con = sender as Control;
            // A sender that is not a Control is ignored.
            if (con != null)
            {
                // The `is` test also skips any class derived from ComboBox, so those controls
                // never get focus from this handler.
                if (con is System.Windows.Forms.ComboBox) return; //ComboBoxes cause a BIG problem. So just disable this handler for them.
                else if ((con.TopLevelControl != null) && (con.TopLevelControl.ContainsFocus)) 
                { 
                    // Focus moves only inside a window that already holds focus, so a click never
                    // pulls focus into another window. A control with no top-level parent never
                    // gets focus here.
                    con.Focus();
                }
            }            
        }

        /// <summary>
        /// Whenever a new control is added to a parent control, start the Smart Focus engine on the
        /// new control to automate focus.
        /// </summary>
        protected static void SmartFocus_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            // The new control and all of its children get hooked. Hooking a control that is still
            // hooked adds a second pair of handlers, so each one runs twice. UnhookRec removes one
            // pair per call.
            HookRec(e.Control);
        }

        /// <summary>
        /// Started by setting the hook on all child controls and also setting our event
        /// listeners to call functions whenever the user clicks with the mouse during runtime.
        /// Effectively this should make all controls automatically
        /// focus themselves when the user clicks.
        /// </summary>
        /// <param name="c">The control to apply the event handlers recursively</param>
        public static void HookRec(Control c)
        {
            // Setup event listeners for the control.
            setClickFocus(c);

            // Iterate over all child controls and recursively hook those
            foreach (Control ctrl in c.Controls)
                HookRec(ctrl);
        }

        /// <summary>
        /// Remove any hooks to the controls.  Similar to HookRec
        /// </summary>
        /// <param name="c">The control to remove the event handlers recursively</param>
        public static void UnhookRec(Control c)
        {
            // Remove our event listeners to the current control
            removeClickFocus(c);

            // Iterate over all child controls and recursively UnHook those
            foreach (Control ctrl in c.Controls)
                UnhookRec(ctrl);
        }

        /// <summary>
        /// This function allows you to specify a control that is either a parent
        /// or grand-parent to "control".  Bascially this function will scroll to the
        /// control specified such that the top of the menu item is at the top of scrollable control.
        /// </summary>
        /// <param name="scrollableControl">The parent control to scroll with autoscrolling</param>
        /// <param name="control">A child to scroll to</param>
        public static void ScrollControlIntoView(ScrollableControl scrollableControl, Control control)
        {
            // Scroll to the location calculated in GetScrollPositionOfControl
            scrollableControl.AutoScrollPosition = GetScrollPositionOfControl(scrollableControl, control);
        }

        /// <summary>
        /// This function is called by ScrollControlIntoView.
        /// </summary>
        private static Point GetScrollPositionOfControl(ScrollableControl scrollableControl, Control control)
        {
            // 1. PUT CONTROL INTO SCREEN COORDINATE SYSTEM
            Rectangle pScreen = control.RectangleToScreen(control.ClientRectangle);

            // 2. PUT CONTROL INTO SCROLLCONTROL'S CLIENT COORDINATE SYSTEM
            Rectangle pClient = scrollableControl.RectangleToClient(pScreen);

            // 3. Our magical rectangle
            Rectangle displayRect = new Rectangle();

            // 4. Calculate the location of the older display rect provided by the parent
            Rectangle parentOldDisplayRect = GetScrolledDisplayRect(scrollableControl);
            // GetScrolledDisplayRect gives the scrolled offset as a positive number, which is where
            // the visible area starts within the content.
            displayRect.X = parentOldDisplayRect.X;
            displayRect.Y = parentOldDisplayRect.Y;

            // 5. Add the point
            displayRect.X += pClient.X;
            // Example: scrolled 100 down and the child at client Y 250 gives 100 + 250 = 350, and
            // the method returns Y = 350, the child's position within the content.
            displayRect.Y += pClient.Y;

            // 6. Return the new Auto scroll position
            return new Point(displayRect.X, displayRect.Y);
        }

        /// <summary>
        /// This function calculates the AutoScroll offset WITHOUT looking at the methods in the AutoScrollOffset
        /// property of the Control class.. as that member is bugged..
        /// </summary>
        /// <param name="scrollableControl">The control container object</param>
        /// <returns>Rectangle object that specifies the value that you would see from Control.AutoScrollOffset</returns>
        private static Rectangle GetScrolledDisplayRect(ScrollableControl scrollableControl)
        {
            // Get information about the control and scrollbars
            Rectangle clientRectangle = scrollableControl.ClientRectangle;
            HScrollProperties horizontalScroll = scrollableControl.HorizontalScroll;
            VScrollProperties verticalScroll = scrollableControl.VerticalScroll;
            Size autoScrollMargin = scrollableControl.AutoScrollMargin;
            // The AutoScrollPosition getter reports a scrolled view as negative values.
            Point autoScrollPosition = scrollableControl.AutoScrollPosition;

            // setup some variables that will become the result of the function
            Rectangle displayRect = new Rectangle();

            // Setup half of our magical formula
            if (autoScrollMargin.Width >= 0)
            {
                // X is the horizontal offset, or 0 when the horizontal scrollbar is hidden.
                displayRect.X = scrollableControl.HorizontalScroll.Visible ? autoScrollPosition.X * -1 : 0;
                displayRect.Y = 0;
            }

            // This block runs last and keeps the horizontal offset.
            if (autoScrollMargin.Height >= 0)
            {
                displayRect.X = scrollableControl.HorizontalScroll.Visible ? autoScrollPosition.X * -1 : 0;
                // Negating gives a positive offset, for example AutoScrollPosition.Y -100 becomes
                // 100.
                displayRect.Y = scrollableControl.VerticalScroll.Visible ? autoScrollPosition.Y * -1 : 0;
            }

            // Setup the other half of our magical formula
            displayRect.Width = horizontalScroll.Visible ? Math.Max(clientRectangle.Width, horizontalScroll.Maximum) : 0;
            // A hidden scrollbar gives a size of 0. Otherwise the size is the larger of the client
            // extent and the bar's Maximum.
            displayRect.Height = verticalScroll.Visible ? Math.Max(clientRectangle.Height, verticalScroll.Maximum) : 0;

            // The caller reads only X and Y; Width and Height are never read.
            return displayRect;
        }
    }
}
