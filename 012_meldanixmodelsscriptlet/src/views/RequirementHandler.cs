using System.Collections.Generic;

namespace meldanix.models.scriptlet.views
{
    //A class that contains a list of string requirements and a callback
    //Can only be uses in c3
    //When a requirement is marked complete, this class will check if it is
    //the last one, and if so, it will call the onComplete callback
    public class RequirementHandler
    {
        //delegate for onComplete
        public delegate void OnCompleteDelegate();
        //list representing the requirment. Each requirement is a string that holds the name of the requirement event. Loaded() and Displayed() are examples
        private List<string> requirements_ = new List<string>();
        //callback that is executed when all requirements have been marked complete (i.e., requirements is empty)
        private OnCompleteDelegate onComplete_;

        //constructor
        public RequirementHandler(OnCompleteDelegate onComplete)
        {
            //save the callback delegate, which is called when all requirements are complete
            onComplete_ = onComplete;
        }
        
        //Add a requirement to the list
        //Requirements are any strings
        public void Add(string requirement)
        {
            // Add and Complete share this lock, so requirements may be added and completed from
            // different threads.
            lock (requirements_)
            {
                requirements_.Add(requirement);
            }
        }
        
        //marks a requirment as complete, and calls the registered delegate if requirements_ is empty
        public void Complete(string requirement)
        {
            bool isEmpty;

            // Only the first matching entry is removed, so a requirement added twice needs two
            // Complete calls. An unmatched name removes nothing, and if the list is already empty
            // the callback still fires. This includes Complete on a handler that never had Add
            // called.
            lock (requirements_)
            {
                //find the string in list that is the same as the requirment syring we were given
                foreach (string registeredRequirement in requirements_)
                {
                    //if these two strings are the same, remove the registerd requirement
                    if (registeredRequirement.GetHashCode() == requirement.GetHashCode())
                    {
                        requirements_.Remove(registeredRequirement);
                        // Leaving the loop right after Remove keeps the foreach from continuing
                        // over the modified list.
                        break;
                    }
                }

                isEmpty = (requirements_.Count == 0);
            }   //end lock

            //if the list is empty, it means all required events have passed, so call onComplete delegate
            if (isEmpty)
            {
                // Invoked after the lock is released, on the thread that called Complete. The
                // delegate given to the constructor must be non-null.
                onComplete_.Invoke();
            }
        }   //end Complete
    }   //end RequirementHandler class
}   //end meldanix.models.scriptlet.views namespace
