/*
 * Keeps a stack of frames for each named region, where each frame records a scriptlet name and
 * arguments and holds its own key/value pairs. The whole collection is persisted as XML through
 * Storage. A lazily created Collection loads the saved XML on first use and writes it back after
 * each Push, Pop or successful Set, or on an explicit Save. Reads take a key either from the top
 * frame alone or from the nearest frame that has it, searching downward from the top. Collection
 * methods lock the dictionary; State and Frame have no locking of their own.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;


namespace meldanix.models.scriptlet.controller
{
    class state
    {
        /// <summary>
        /// Created on first access, and because construction runs Load, the first read of Instance
        /// also reads the stored state.
        /// </summary>
        public static Collection Instance
        {
            get
            {
                if (instance_ == null)
                    instance_ = new Collection();
                return instance_;
            }
        }

        // static state members
        private static Collection instance_ = null;

        internal class Collection
        {
            private Dictionary<string, State> stateSet_;

            public Collection()
            {
                // Load has to run here, because every other member locks on stateSet_, which stays
                // null until Load assigns it.
                Load();
            }

            public void AddRegion(string regionName)
            {
                lock (stateSet_)
                {
                    // A null name is ignored, and an existing region keeps its stack untouched.
                    if (regionName != null)
                        if (!stateSet_.ContainsKey(regionName))
                            stateSet_.Add(regionName, new State());
                }
            }

            public void ClearRegion(string regionName)
            {
                lock (stateSet_)
                {
                    if (regionName != null)
                        if (stateSet_.ContainsKey(regionName))
                            stateSet_.Remove(regionName);
                }
            }

            public string TopName(string regionName)
            {
                lock (stateSet_)
                {
                    // Only a null name returns the empty string; an unknown region throws
                    // KeyNotFoundException and an empty stack throws from TopName.
                    if (regionName != null)
                        return stateSet_[regionName].TopName;
                    return "";
                }
            }

            public void Push(string regionName, string newScriptlet, string args)
            {
                lock (stateSet_)
                {
                    if (regionName != null)
                    {
                        // until any initial states get added, supply a default
                        if (!stateSet_.ContainsKey(regionName))
                            stateSet_.Add(regionName, new State());

                        State state = stateSet_[regionName];
                        state.Push(newScriptlet, args);
                        // Save is called while this lock is held; C# locks are re-entrant on the
                        // same thread, so Save's own lock on the dictionary does not block.
                        Save();
                    }
                }
            }

            public void Pop(string regionName)
            {
                lock (stateSet_)
                {
                    if (regionName != null)
                    {
                        // Unlike Push, Pop does not create a missing region, so an unknown name
                        // throws; popping an empty stack changes nothing but still saves.
                        stateSet_[regionName].Pop();
                        Save();
                    }
                }
            }


            /// <summary>
            /// This method does not guard against null, so a null region name reaches ContainsKey
            /// and throws ArgumentNullException.
            /// </summary>
            public string Get(string regionName, string key)
            {
                lock (stateSet_)
                {
                    // Searches from the top frame downward, so a key set in an earlier frame stays
                    // visible unless a later frame sets it again.
                    if (stateSet_.ContainsKey(regionName))
                        return stateSet_[regionName].Get(key);
                    return "";
                }
            }

            public void Set(string regionName, string key, string value)
            {
                lock (stateSet_)
                {
                    if (stateSet_.ContainsKey(regionName))
                    {
                        // Writes only into the top frame; an unknown region is ignored without
                        // saving, and a region with an empty stack throws.
                        stateSet_[regionName].Add(key, value);
                        Save();
                    }
                }
            }

            public string GetFromTop(string regionName, string key)
            {
                lock (stateSet_)
                {
                    // Does not fall back to lower frames; for example, a key set only in frame 0
                    // of a two-frame stack yields "".
                    if (stateSet_.ContainsKey(regionName))
                        return stateSet_[regionName].GetFromTop(key);
                    return "";
                }
            }

            public string HistoryAsJavaScript(string regionName)
            {
                lock (stateSet_)
                {
                    // A region whose stack is empty throws here, because the script builder reads
                    // the frame at Count - 1.
                    if (stateSet_.ContainsKey(regionName))
                        return stateSet_[regionName].HistoryAsJavaScript;
                    return "";
                }
            }

            public bool HasHistory(string regionName)
            {
                lock (stateSet_)
                {
                    if (stateSet_.ContainsKey(regionName))
                    {
                        State state = stateSet_[regionName];
                        // Three or more frames always count as history and one or none never do.
                        // With exactly two frames, history exists unless the bottom frame's name
                        // is empty.
                        if (state.Count > 2)
                        {
                            return true;
                        }
                        else if (state.Count <= 1)
                        {
                            return false;
                        }
                        else
                        {
                            return state.GetBottomName() != "";
                        }
                    }
                    return false;
                }
            }

            private void Load()
            {
                try
                {
                    // Storage returns "" when nothing is stored, which gives an empty dictionary;
                    // any other value is parsed as XML.
                    string value = Storage.GetValue(Storage.StateValueKey);
                    if (value.Length > 0)
                        stateSet_ = ConvertFromString(value);
                    else
                        stateSet_ = new Dictionary<string, State>();
                }
                catch (NullReferenceException) 
                {
                    // Only NullReferenceException reaches this handler, which is what a missing
                    // name, key or value attribute causes in ConvertFromString. The state is then
                    // reset to empty and saved over the stored text; malformed XML raises
                    // XmlException instead, which this handler does not catch.
                    stateSet_ = new Dictionary<string, State>();
                    Save();
                }
            }

            public void Save()
            {
                lock (stateSet_)
                {
                    // Serialising under the lock keeps other Collection methods from changing the
                    // dictionary during enumeration.
                    string collection = ConvertToString(stateSet_);
                    Storage.WriteValue(Storage.StateValueKey, collection);
                }
            }

            private static string ConvertToString(Dictionary<string, State> input)
            {
                // Writes collection > state(name) > frame(name) > attribute(key, value); frame
                // arguments are not written.
                XmlDocument document = new XmlDocument();
                XmlElement collectionElement = document.CreateElement("collection");

                foreach (KeyValuePair<string, State> kvp in input)
                {
                    // <state name="solution">
                    XmlElement stateElement = document.CreateElement("state");
                    XmlAttribute stateNameAttribute = document.CreateAttribute("name");
                    stateNameAttribute.Value = kvp.Key;
                    stateElement.Attributes.Append(stateNameAttribute);

                    foreach (Frame frame in kvp.Value.Stack)
                    {
                        // <frame name="solution.asp">
                        XmlElement frameElement = document.CreateElement("frame");
                        XmlAttribute frameNameAttribute = document.CreateAttribute("name");
                        frameNameAttribute.Value = frame.Name;
                        frameElement.Attributes.Append(frameNameAttribute);

                        foreach (KeyValuePair<string, string> attribute in frame.Values)
                        {
                            // <attribute key="test" value="true" />
                            XmlElement attributeElement = document.CreateElement("attribute");
                            XmlAttribute keyAttribute = document.CreateAttribute("key");
                            keyAttribute.Value = attribute.Key;
                            attributeElement.Attributes.Append(keyAttribute);

                            XmlAttribute valueAttribute = document.CreateAttribute("value");
                            valueAttribute.Value = attribute.Value;
                            attributeElement.Attributes.Append(valueAttribute);

                            frameElement.AppendChild(attributeElement);
                        }

                        stateElement.AppendChild(frameElement);
                    }

                    collectionElement.AppendChild(stateElement);
                }

                document.AppendChild(collectionElement);
                return document.OuterXml;
            }

            private static Dictionary<string, State> ConvertFromString(string input)
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(input);

                Dictionary<string, State> collection = new Dictionary<string,State>();

                // Treats the first child node as the collection root and each of its children as a
                // state element; a duplicate state name throws from Dictionary.Add.
                foreach (XmlNode stateNode in document.ChildNodes[0].ChildNodes)
                {
                    List<Frame> stateFrames = new List<Frame>();
                    string stateNameValue = stateNode.Attributes["name"].Value;

                    foreach (XmlNode frameNode in stateNode.ChildNodes)
                    {
                        string frameNameValue = frameNode.Attributes["name"].Value;
                        // Arguments are not persisted, so every reloaded frame gets an empty
                        // string for them.
                        Frame frame = new Frame(frameNameValue, "");

                        foreach (XmlNode attributeNode in frameNode.ChildNodes)
                        {
                            string attributeKey = attributeNode.Attributes["key"].Value;
                            string attributeValue = attributeNode.Attributes["value"].Value;
                            // Frame.Add assigns through the indexer, so a repeated key keeps its
                            // last value.
                            frame.Add(attributeKey, attributeValue);
                        }
                        stateFrames.Add(frame);
                    }
                    collection.Add(stateNameValue, new State(stateFrames));
                }

                return collection;
            }
        }

        /// <summary>
        /// Tracks soln-related history of navigation and actions for the UX scriptlet.
        /// Primarily supports the back button support and the definition of "current" solution. 
        /// </summary>
        class Frame
        {
            private string scriptletName_;
            private string args_;
            private Dictionary<string, string> values_ = new Dictionary<string, string>();

            public Frame(string scriptletName, string args)
            {
                scriptletName_ = scriptletName;
                args_ = args;
            }

            public void Add(string key, string value)
            {
                values_[key] = value;
            }

            public void Remove(string key)
            {
                if (values_.ContainsKey(key))
                    values_.Remove(key);
            }

            public bool HasKey(string key)
            {
                return values_.ContainsKey(key);
            }

            public string Get(string key)
            {
                if (values_.ContainsKey(key))
                    return values_[key];
                return "";
            }

            public string Name
            {
                get { return scriptletName_; }
            }

            public string Args
            {
                get { return args_; }
            }

            public Dictionary<string, string> Values
            {
                get { return values_; }
            }
        }

        class State
        {
            public State()
            { }

            public State(List<Frame> stack)
            {
                // Takes the given list as the stack without building a new list, so the caller's
                // list and this State share the same frames.
                stack_ = stack;
            }

            public void Push(string newScriptletName, string args)
            {
                Frame frame = new Frame(newScriptletName, args);
                stack_.Add(frame);
            }

            public void Pop()
            {
                if (stack_.Count > 0)
                {
                    stack_.RemoveAt(Count - 1);
                }
            }

            public int Count
            {
                get { return stack_.Count; }
            }

            public string TopName
            {
                // Top indexes Count - 1, so on an empty stack TopName, Add and GetFromTop throw
                // ArgumentOutOfRangeException.
                get { return Top().Name; }
            }

            public string GetBottomName()
            {
                // Throws on an empty stack; HasHistory calls it only when exactly two frames
                // exist.
                return stack_[0].Name;
            }

            public void Add(string key, string value)
            {
                Top().Add(key, value);
            }

            public string Get(string key)
            {
                for (int i = stack_.Count - 1; i >= 0; --i)
                {
                    if (stack_[i].HasKey(key))
                        return stack_[i].Get(key);
                }
                return "";
            }

            public string GetFromTop(string key)
            {
                return Top().Get(key);
            }

            private Frame Top(string scriptletName)
            {
                return stack_[TopIndex(scriptletName)];
            }

            private Frame Top()
            {
                return stack_[stack_.Count - 1];
            }

            /// <summary>
            /// Returns the index of the frame nearest the top whose name matches, or the top index
            /// when none matches. For example, stack [a, b, a] gives 2 for "a", 1 for "b" and 2 for
            /// "c".
            /// </summary>
            private int TopIndex(string scriptletName)
            {
                for (int i = stack_.Count - 1; i >= 0; --i)
                {
                    if (stack_[i].Name == scriptletName)
                        return i;
                }
                return stack_.Count - 1;
            }

            public string HistoryAsJavaScript
            {
                get
                {
                    StringBuilder historyScript = new StringBuilder();

                    // Builds a self-invoking script expression whose result has back, listing
                    // every frame name below the top in stack order, and current, the top name.
                    // For example, frames [home, list, detail] give back=['home','list'] and
                    // current='detail'.
                    historyScript.Append("(function(){ var o = new Object(); o.back=[ ");
                    for (int i = 0; i < stack_.Count - 1; ++i)
                    {
                        if (i > 0) historyScript.Append(",");
                        historyScript.Append("'" + stack_[i].Name + "'");
                    }
                    historyScript.Append(" ]; o.current='");
                    historyScript.Append(stack_[stack_.Count - 1].Name);
                    historyScript.Append("'; return o; })()");
                    return historyScript.ToString();
                }
            }

            /// <summary>
            /// Returns the live list itself, which ConvertToString walks when serialising.
            /// </summary>
            public List<Frame> Stack
            {
                get { return stack_; }
            }

            // instance private members
            private List<Frame> stack_ = new List<Frame>();
        }
    }
}
