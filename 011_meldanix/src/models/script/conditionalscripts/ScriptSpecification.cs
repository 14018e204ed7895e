using System.Collections.Generic;

namespace meldanix.models.script.conditionalscripts
{
    /// <summary>
    /// A part of a script specification: a group, a script or a device property requirement.
    /// </summary>
    public interface IScriptSpecificationElement
    {
    }

    /// <summary>
    /// The scripts offered for one device capability or key, as the script specification file
    /// lists them.
    /// </summary>
    public class ScriptSpecification
    {
        public asapi.DeviceCapability DeviceCapability;
        public string Key;
        public string Name;
        public bool ShowCheckAll;
        public List<IScriptSpecificationElement> Children = new List<IScriptSpecificationElement>();

        /// <summary>
        /// True when a script of the specification, in any of its groups, has tests for the
        /// devices found.
        /// </summary>
        public bool HasEnumeratedTests
        {
            get { return HasTests(Children); }
        }

        private static bool HasTests(List<IScriptSpecificationElement> elements)
        {
            foreach (IScriptSpecificationElement element in elements)
            {
                ScriptContainer container = element as ScriptContainer;
                ScriptGroup group = element as ScriptGroup;
                if ((container != null && container.Script != null && container.Script.testRunSpecCount() > 0)
                    || (group != null && HasTests(group.Children)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A copy with its own list of children, so a caller's changes leave this one as it is.
        /// </summary>
        public ScriptSpecification Clone()
        {
            ScriptSpecification copy = (ScriptSpecification)MemberwiseClone();
            copy.Children = new List<IScriptSpecificationElement>(Children);
            return copy;
        }
    }

    /// <summary>
    /// Elements shown together, as radio buttons, check boxes or a group box.
    /// </summary>
    public class ScriptGroup : IScriptSpecificationElement
    {
        public enum ScriptGroupType { NONE, RADIOBUTTON, CHECKBOX, SmartGroupBox }

        public ScriptGroupType Type = ScriptGroupType.NONE;
        public string Name;
        public List<IScriptSpecificationElement> Children = new List<IScriptSpecificationElement>();
        public List<DevicePropertyRequirement> PropertyRequirements = new List<DevicePropertyRequirement>();

        /// <summary>
        /// The same list as Children.
        /// </summary>
        public List<IScriptSpecificationElement> SpecificationElements
        {
            get { return Children; }
        }

        /// <summary>
        /// The children that are scripts, in order.
        /// </summary>
        public IEnumerable<ScriptContainer> Scripts
        {
            get
            {
                foreach (IScriptSpecificationElement element in Children)
                {
                    if (element is ScriptContainer)
                    {
                        yield return (ScriptContainer)element;
                    }
                }
            }
        }

        public void AddPropertyRequirement(DevicePropertyRequirement requirement)
        {
            PropertyRequirements.Add(requirement);
        }
    }

    /// <summary>
    /// One script of a specification, loaded from its file or from the XML given inline.
    /// </summary>
    public class ScriptContainer : IScriptSpecificationElement
    {
        public bool Checked;
        public bool UseFirstDeviceForName;
        public bool LockToDevice = true;
        public bool TimeBased;
        public bool Global;
        public bool Windowed;
        public string Key;
        public string Name;

        private string scriptFile;
        private string scriptXml;
        private asapi.Script script;

        /// <summary>
        /// Setting it loads the script from the file; a file that can't be read or parsed throws.
        /// </summary>
        public string ScriptFile
        {
            get { return scriptFile; }
            set
            {
                asapi.Script loaded = new asapi.Script();
                loaded.loadFromString(System.IO.File.ReadAllText(value));
                scriptFile = value;
                script = loaded;
            }
        }

        /// <summary>
        /// Setting it loads the script from the XML; XML that can't be parsed throws.
        /// </summary>
        public string ScriptXml
        {
            get { return scriptXml; }
            set
            {
                asapi.Script loaded = new asapi.Script();
                loaded.loadFromString(value);
                scriptXml = value;
                script = loaded;
            }
        }

        public asapi.Script Script
        {
            get { return script; }
        }
    }

    /// <summary>
    /// A device property (key) whose value must match the regular expression.
    /// </summary>
    public class DevicePropertyRequirement : IScriptSpecificationElement
    {
        public readonly string Key;
        public readonly string Regex;

        public DevicePropertyRequirement(string key, string regex)
        {
            Key = key;
            Regex = regex;
        }
    }
}
