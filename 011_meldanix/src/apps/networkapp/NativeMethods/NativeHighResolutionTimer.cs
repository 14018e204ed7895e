using meldanix.helpers;
using System;

namespace meldanix.apps.networkapp.NativeMethods
{
    class NativeHighResolutionTimer
    {
        private bool isPerfCounterSupported = false;
        private long frequency;

        /// <summary>
        /// Initializes a new instance of the <see cref="NativeHighResolutionTimer"/> class.
        /// </summary>
        public NativeHighResolutionTimer()
        {
            int retVal = Win32Interop.QueryPerformanceFrequency(ref frequency);
            // A nonzero return means the query succeeded. A reported frequency of exactly 1000
            // also falls back to the tick count.
            if (retVal != 0 && frequency != 1000)
            {
                isPerfCounterSupported = true;
            }
            else
            {
                // high-resolution performance counters are not supported
                // use Environment.TickCount as result instead
                // set frequency to api resolution (1000 ticks / millisecond)
                frequency = 1000;
            }
        }

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        public long Frequency
        {
            get
            {
                return frequency;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        public long Value
        {
            get
            {
                // Value divided by Frequency gives seconds in either mode. For example, a
                // difference of 2500 at frequency 1000 is 2.5 seconds.
                long retVal = 0;
                if (isPerfCounterSupported)
                {
                    /** query the performance counter **/
                    Win32Interop.QueryPerformanceCounter(ref retVal);
                }
                else
                {
                    // use the system tick count
                    retVal = Environment.TickCount;
                }
                return retVal;
            }
        }
    }
}
