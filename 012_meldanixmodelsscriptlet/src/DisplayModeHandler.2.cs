/*
 * Holds one DisplayMode value that more than one thread may read and write; the getter and setter
 * take the same private lock, so each access sees a complete value.
 */
using DEBUG = System.Diagnostics.Debug;

namespace meldanix.models.scriptlet
{
    public class DisplayModeHandler
    {
        private DisplayMode mode_;
        private object lock_ = new object();

        public DisplayModeHandler()
        {
        }

        public DisplayMode Mode 
        { 
            get
            {
                lock (lock_)
                {
                    return mode_;
                }
            }
            set
            {
                lock (lock_)
                {
                    mode_ = value;
                }
            }
        }
    }
}
