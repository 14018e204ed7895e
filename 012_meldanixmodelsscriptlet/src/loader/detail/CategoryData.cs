/*
 * Holds one category's scriptlets while they load, together with a run counter, pending
 * on-complete listeners and the categories it must wait for. GetOnCompleteEvent, once RunCount is
 * zero, detaches the listeners and returns a closure that hands them the priority-sorted,
 * triggered scriptlets. A category is complete only when nothing is running, no required category
 * is outstanding and no listener is waiting.
 */
using System;
using System.Collections.Generic;

using asapi;
using meldanix.models.scriptlet.external;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.loader.detail
{
    //used by loader class.

    ////////////////////////////////////////////////////////////////////////////
    internal class CategoryData : IDisposable
    {
        internal CategoryData( Category cat, OnCompleteDelegate onComplete )
        {
            Category = cat;
            scriptlets_ = new List<Scriptlet>();
            runCount_ = 0;

            if( onComplete != null )
                OnCompleteDelegate += onComplete;
        }

        internal Category Category
        {
            get
            {
                return category_;
            }
            set
            {
                category_ = value;
            }
        }        
        
        internal List<Scriptlet> Scriptlets
        {
            get
            {
                return scriptlets_;
            }
            set
            {
                scriptlets_ = value;
            }
        }

        internal void AddScriptlet( Scriptlet script)
        {
            scriptlets_.Add(script);
        }

        internal bool Find( Scriptlet script)
        {
            //linear search because I don't think the spec for C# is guaranteed to having the class behave well with operator== and std::find
            foreach ( Scriptlet scr in scriptlets_)
            {
                if (script == scr)
                { 
                    return true;
                }
            }
            return false;
        }

        internal void AppendOnCompleteDelegate( OnCompleteDelegate onComplete )
        {
            OnCompleteDelegate += onComplete;
        }

        internal void UnregisterOnCompleteDelegate(OnCompleteDelegate onComplete)
        {
            OnCompleteDelegate -= onComplete;
            if (OnCompleteDelegate != null && OnCompleteDelegate.GetInvocationList().Length == 0)
                OnCompleteDelegate = null;
        }

        internal int RunCount
        {
            get { return runCount_; }
            set
            {
                runCount_ = value;
                // The count is clamped at zero, so setting it to -1 (one decrement too many from
                // 0) leaves 0 rather than a negative count.
                if( runCount_ < 0 )
                    runCount_ = 0;
            }
        }

        internal void AddRequiredCategory( CategoryData mustFinishToFinish)
        {
            categoriesRequired_.Add(mustFinishToFinish);
            // Removes the dependency when the required category's completion listeners fire.
            // Adding this listener also keeps that category's own IsComplete false until its
            // completion event is taken and run.
            mustFinishToFinish.OnCompleteDelegate += delegate(List<ViewableScriptlet> allScripts) {
                categoriesRequired_.Remove(mustFinishToFinish);
            };
        }

        internal bool IsComplete 
        {
            get
            {
                if (runCount_ > 0 || categoriesRequired_.Count > 0)
                    return false;
                return OnCompleteDelegate == null || OnCompleteDelegate.GetInvocationList().Length == 0;
            }
        }

        internal bool IsRunning
        {
            get
            {
                return runCount_ > 0;
            }
        }

        internal ExecuteOperationDelegate GetOnCompleteEvent()
        {
            // Listeners are detached here, before the returned closure runs, so each set fires
            // only once. While RunCount is above zero, or when there are no listeners, a no-op
            // delegate comes back instead.
            if (OnCompleteDelegate != null && runCount_ == 0)
            {
                OnCompleteDelegate value = OnCompleteDelegate;
                OnCompleteDelegate = null;

                SortByPriority();

                List<ViewableScriptlet> validOffers = new List<ViewableScriptlet>();
                
                lock (this)
                {
                    // Only triggered scriptlets are converted and passed on. Sorting happens
                    // first, so the listeners receive them in priority order.
                    foreach (Scriptlet o in scriptlets_)
                        if (o.IsTriggered)
                            validOffers.Add(ViewableScriptlet.CompleteScriptletConversion(o));
                }
             
                // The listeners run when the caller invokes this closure, not now, and they
                // receive the list built above.
                return delegate() {
                    value(validOffers);
                };
            }

            return delegate() { };
        }

        private void SortByPriority()
        {
            scriptlets_.Sort(new PriorityComparerScriptlet());
        }

        ///// anything with dispose should be here
        #region IDisposable Members
        public void Dispose()
        {
            // Disposes each scriptlet but leaves them in the list.
            foreach (Scriptlet scrip in scriptlets_)
            {
                scrip.Dispose();
            }
        }
        #endregion

        private OnCompleteDelegate OnCompleteDelegate;
        private int runCount_ = 0;
        Category category_;
        List<Scriptlet> scriptlets_;
        private List<CategoryData> categoriesRequired_ = new List<CategoryData>();
    }
}
