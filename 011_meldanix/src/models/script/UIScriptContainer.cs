/*
 * Holds the script plus the device, category node and windowed flag chosen for one run, all
 * read-only once built; the shorter constructors chain down to the four-argument one, filling what
 * is not given with null and false.
 */
using System.Timers;
using meldanix.controllers;
using asapi;

namespace meldanix.models.script
{
    /// <summary>
    /// Contains various information relating to a scheduled or
    /// direct run of a script.
    /// </summary>
    public class UIScriptContainer
    {
        private Script script;
        private bool windowed;
        private Device device;
        private CategoryNode categoryNode;

        public Script Script
        {
            get
            {
                return script;
            }
        }

        public bool Windowed
        {
            get
            {
                return this.windowed;
            }
        }

        public Device Device
        {
            get
            {
                return device;
            }
        }

        public CategoryNode CategoryNode
        {
            get
            {
                return categoryNode;
            }
        }

        /// <summary>
        /// Every other constructor ends here, so these four assignments are the only place the
        /// fields are ever set.
        /// </summary>
        public UIScriptContainer(Script script, Device device, CategoryNode categoryNode, bool windowed)
        {
            this.script = script;
            this.device = device;
            this.categoryNode = categoryNode;
            this.windowed = windowed;
        }

        /// <summary>
        /// Chains through the two- and three-argument forms, so UIScriptContainer(script) gives a
        /// null device, a null category node and windowed set to false.
        /// </summary>
        public UIScriptContainer(Script script)
            : this(script, null)
        {
        }

        public UIScriptContainer(Script script, Device device)
            : this(script, device, null)
        {
        }

        public UIScriptContainer(Script script, Device device, CategoryNode categoryNode)
            : this(script, device, categoryNode, false)
        {
        }
    }
}
