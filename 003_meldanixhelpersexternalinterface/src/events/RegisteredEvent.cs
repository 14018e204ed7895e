/*
 * Keeps a keyed list of callbacks, with at most one delegate per key, and invokes them all under
 * one lock. RegisteredEvent stores untyped Delegate values. RegisteredEvent_Object and
 * RegisteredEvent_Void wrap it, so callers register typed ObjectDelegate or VoidDelegate handlers
 * that are cast back when called. When fireOnce is set, every registration is cleared after the
 * first Call, and a handler must register again to receive later calls.
 */
using System;
using System.Collections.Generic;
namespace meldanix.helpers.externalinterfaces.events {
    internal class RegisteredEvent {
        public delegate void CallDelegatesDelegate(Delegate func);
        public RegisteredEvent(bool fireOnce) {
            fireOnce_ = fireOnce;
        }

        public void Register(string key, Delegate func) {
            lock (delegates_) {
                // Removing first means that registering an existing key replaces its handler and
                // moves it to the end of the call order. Monitor locks are reentrant, so the
                // nested lock in Unregister does not deadlock.
                Unregister(key);
                delegates_.Add(new KeyValuePair<string, Delegate>(key, func));
            }
        }

        public void Unregister(string key) {
            lock (delegates_) {
                // Walks backward so that RemoveAt does not shift entries not yet visited.
                // Object.Equals lets a null key match another null key.
                for (int i=delegates_.Count-1; i>=0; --i) {
                    KeyValuePair<string, Delegate> kvp = delegates_[i];
                    if (Object.Equals(kvp.Key, key)) {
                        delegates_.RemoveAt(i);
                    }
                }
            }
        }

        public void Call(CallDelegatesDelegate caller) {
            lock (delegates_) {
                // Handlers run from a copy, so one that registers or unregisters on the same
                // thread, which the reentrant lock allows, does not alter the list being
                // enumerated. Other threads calling Register block until all handlers return.
                List<KeyValuePair<string, Delegate>> safeLoop = new List<KeyValuePair<string,Delegate>>();

                foreach (var kvp in delegates_) {
                    safeLoop.Add(kvp);
                }

                foreach (var kvp in safeLoop) {
                    caller(kvp.Value);
                }

                // Clearing happens after every handler has run, so in fire-once mode a handler
                // registered during this Call is dropped too. If a handler throws, the clear is
                // skipped and all registrations remain.
                if (fireOnce_) {
                    delegates_.Clear();
                }
            }
        }

        private bool fireOnce_;
        List<KeyValuePair<string, Delegate>> delegates_ = new List<KeyValuePair<string,Delegate>>();
    }

    public class RegisteredEvent_Object {
        RegisteredEvent event_;
        public RegisteredEvent_Object(bool fireOnce) {
            event_ = new RegisteredEvent(fireOnce);
        }

        public void Register(string key, ObjectDelegate func) {
            event_.Register(key, func);
        }

        public void Unregister(string key) {
            event_.Unregister(key);
        }

        public void Call(object obj) {
            // Register accepts only an ObjectDelegate and nothing else reaches event_, so this
            // cast matches every stored delegate.
            event_.Call((notsafe) => {
                ObjectDelegate safe = (ObjectDelegate)notsafe;
                safe(obj);
            });
        }
    }

    public class RegisteredEvent_Void {
        RegisteredEvent event_;
        public RegisteredEvent_Void(bool fireOnce) {
            event_ = new RegisteredEvent(fireOnce);
        }

        public void Register(string key, VoidDelegate func) {
            event_.Register(key, func);
        }

        public void Unregister(string key) {
            event_.Unregister(key);
        }

        public void Call() {
            event_.Call((notsafe) => {
                VoidDelegate safe = (VoidDelegate)notsafe;
                safe();
            });
        }
    }
}
