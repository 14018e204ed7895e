/*
 * Event data that carries a Script, its ScriptEventType and an optional item description, and
 * implements ScriptStateChangeEventInterface alongside EventArgs. The fields are public and Type
 * is settable, so handlers can change any of them after construction.
 */
using System;
using asapi;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.engine
{
    /// <summary>
    /// stores the state of the current script and returns the ScriptSate
    /// </summary>
    public class ScriptStateChangeEventArgs : System.EventArgs, ScriptStateChangeEventInterface
    {
        public Script ScriptState;
        public string ItemDescription;
		private ScriptEventType type_;
		
        /// <summary>
        /// ItemDescription stays null with this constructor, so readers must handle a missing
        /// description.
        /// </summary>
        public ScriptStateChangeEventArgs(Script script, ScriptEventType type)
        {
            ScriptState = script;
            type_ = type;
        }

        public ScriptStateChangeEventArgs(Script script, string itemDescription, ScriptEventType type)
        {
            ScriptState = script;
            ItemDescription = itemDescription;
            this.type_ = type;
        }
        
        public ScriptEventType Type {
        	get { return type_; }
        	set { type_ = value; }
        }
    }
}
