/*
 * Counts down a set of named requirements and calls a completion callback once the list is empty.
 * Add and Complete both lock the list, and the callback runs after the lock is released.
 */
using System.Collections.Generic;

namespace meldanix.models.scriptlet.views
{
    public class RequirementHandler
    {
        public delegate void OnCompleteDelegate();

        private List<string> requirements_ = new List<string>();
        private OnCompleteDelegate onComplete_;
        
        public RequirementHandler(OnCompleteDelegate onComplete)
        {
            onComplete_ = onComplete;
        }

        public void Add(string requirement)
        {
            lock(requirements_)
            {
                requirements_.Add(requirement);
            }
        }
        
        public void Complete(string requirement)
        {
            bool complete;
            lock(requirements_)
            {
                foreach(string name in requirements_)
                {
                    // Matches on equal GetHashCode values and removes only the first match;
                    // breaking at once also stops enumeration of the list just modified.
                    if (name.GetHashCode() ==
                        requirement.GetHashCode())
                    {
                        requirements_.Remove(name);
                        break;
                    }
                }
                // The callback fires whenever a call leaves the list empty, including for an
                // unknown name when nothing is pending.
                complete = requirements_.Count == 0;
            }
            if (complete)
            {
                onComplete_();
            }
        }
    }
}
