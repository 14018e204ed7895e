namespace meldanix.helpers.externalinterfaces.events {
    public delegate void ObjectDelegate(object obj);
    public delegate void VoidDelegate();

    // This is a delegate event's marker.  By calling the class name, you'll get the end all by
    // calling Call.
    // ex:
    //   public event FireOnceEvent_Object runComplete;
    //   this.runComplete.Call(myEvent);
    public class FireOnceEvent_Void {
        private VoidDelegate event_;

        /// <summary>
        /// Changes foe in place and returns it, so x += h keeps the same instance; foe must not be
        /// null or the lock throws.
        /// </summary>
        public static FireOnceEvent_Void operator + (FireOnceEvent_Void foe, VoidDelegate nad) {
            lock (foe.mutex_) {
                foe.event_ += nad;
            }
            return foe;
        }

        public static FireOnceEvent_Void operator - (FireOnceEvent_Void foe, VoidDelegate nad) {
            lock (foe.mutex_) {
                foe.event_ -= nad;
            }
            return foe;
        }

        // This method can be called asynchronously from different threads and still be safe, though it will
        // only succeed on one thread.
        public void Call() {
            VoidDelegate execLast = null;
            lock (mutex_) {
                execLast = event_;
                // Taking and clearing under the lock lets only one of several concurrent Calls get
                // the handlers. They run outside the lock, so another thread can add a handler
                // meanwhile, and that handler waits for the next Call.
                event_ = null;
            }
            if (execLast != null) {
                execLast();
            }
        }

        public bool IsNull {
            // Read without the lock, so the answer can be stale by the time it is used.
            get { return event_ == null; }
        }

        private object mutex_ = new object();
    }

    // This is a delegate event's marker.  By calling the class name, you'll get the end all by
    // calling Call.
    // ex:
    //   public event FireOnceEvent_Object runComplete;
    //   this.runComplete.Call(myEvent);
    public class FireOnceEvent_Object {
        private ObjectDelegate event_;

        public static FireOnceEvent_Object operator + (FireOnceEvent_Object foe, ObjectDelegate od) {
            lock (foe.mutex_) {
                foe.event_ += od;
            }
            return foe;
        }

        public static FireOnceEvent_Object operator - (FireOnceEvent_Object foe, ObjectDelegate od) {
            lock (foe.mutex_) {
                foe.event_ -= od;
            }
            return foe;
        }

        // This method can be called asynchronously from different threads and still be safe, though it will
        // only succeed on one thread.
        public void Call(object obj) {
            ObjectDelegate execLast = null;
            lock (mutex_) {
                execLast = event_;
                event_ = null;
            }
            if (execLast != null) {
                execLast(obj);
            }
        }

        public bool IsNull {
            get { return event_ == null; }
        }

        private object mutex_ = new object();
    }
}
