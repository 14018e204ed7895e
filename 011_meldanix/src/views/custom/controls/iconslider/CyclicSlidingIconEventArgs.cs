/*
 * Carries no data and only signals that the event occurred.
 */
using System;

namespace meldanix.views.custom.controls.iconslider {
    public class CyclicSlidingIconEventArgs : EventArgs {
        public CyclicSlidingIconEventArgs() {
        }
    }
}
