/*
 * Tracks, per named region, a stack of frames where each frame holds a scriptlet name, its
 * arguments and a key/value map, and persists all regions as one XML string through Storage under
 * StateValueKey. The Collection singleton is created on first access to Instance and loads that
 * string in its constructor. Push, Pop and Set change the in-memory dictionary and then save the
 * whole set again, while reads walk the frames without saving. The collection's methods lock the
 * dictionary, and Save takes the same lock again, which the reentrant monitor allows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using meldanix.helpers.externalinterfaces;
using Meldanix.DataStore;

namespace meldanix.models.scriptlet.controller {
    /// <summary>
    ///  This is a collection of scriptlet states. The state machine 
    ///  tracks the current sequence of state transitions.
    /// </summary>
    internal class state {

        /// <summary>
        /// Creates the collection on first access, which reads the persisted state from Storage at
        /// that moment.
        /// </summary>
        public static Collection Instance {
            get {
                if (instance_ == null)
                    instance_ = new Collection();
                return instance_;
            }
        }

        internal class Collection {

            public Collection() {
                Load();
            }

            #region scriptletstate collection-level access methods

            public void AddRegion(string regionName) {
                lock (this.stateSet_) {
                    // A null or already present region is ignored, so existing frames are never
                    // replaced.
                    if (regionName != null && !this.stateSet_.ContainsKey(regionName)) {
                        stateSet_.Add(regionName, new State());
                    }
                }
            }

            public void ClearRegion(string regionName) {
                lock (this.stateSet_) {
                    if (regionName != null && stateSet_.ContainsKey(regionName)) {
                        stateSet_.Remove(regionName);
                    }
                }
            }

            /// <summary>
            /// A null region yields an empty string; a region that was never added throws
            /// KeyNotFoundException, and a region with no frames throws ArgumentOutOfRangeException
            /// from Top.
            /// </summary>
            public string TopName(string regionName) {
                string name;
                lock (this.stateSet_) {
                    if (regionName != null)
                        name = this.stateSet_[regionName].TopName;
                    else
                        name = "";
                }
                return name;
            }

            /// <summary>
            /// Unlike Set, Push creates a missing region, so the first Push into a new region gives
            /// it exactly one frame; a null region does nothing and nothing is saved.
            /// </summary>
            public void Push(string regionName, string newScriptlet, string args) {
                lock (this.stateSet_) {
                    if (regionName != null) {
                        // Add this region exists? If not, add it?
                        if (!this.stateSet_.ContainsKey(regionName)) {
                            this.stateSet_.Add(regionName, new State());
                        }

                        State r = this.stateSet_[regionName];
                        r.Push(newScriptlet, args);
                        Save();
                    }
                }
            }

            public void Pop(string regionName) {
                lock (this.stateSet_) {
                    if (regionName != null) {
                        // A missing region throws KeyNotFoundException; popping an empty stack
                        // changes nothing but still saves.
                        this.stateSet_[regionName].Pop();
                        Save();
                    }
                }
            }

            public string Get(string regionName, string key) {
                string value;
                lock (this.stateSet_) {
                    if (this.stateSet_.ContainsKey(regionName)) {
                        State state = this.stateSet_[regionName];
                        value = state.Get(key);
                    }
                    else {
                        value = "";
                    }
                }
                return value;
            }

            /// <summary>
            /// Writes only into the top frame of an existing region; an unknown region is skipped
            /// without saving, and an existing region with no frames throws from Top.
            /// </summary>
            public void Set(string regionName, string key, string value) {
                lock (this.stateSet_) {
                    if (this.stateSet_.ContainsKey(regionName)) {
                        State state = this.stateSet_[regionName];
                        state.Add(key, value);
                        Save();
                    }
                }
            }

            public string GetFromTop(string regionName, string key) {
                string value;
                lock (this.stateSet_) {
                    if (this.stateSet_.ContainsKey(regionName)) {
                        State state = this.stateSet_[regionName];
                        value = state.GetFromTop(key);
                    }
                    else {
                        value = "";
                    }
                }
                return value;
            }

            public string HistoryAsJavaScript(string regionName) {
                string script;
                lock (this.stateSet_) {
                    if (this.stateSet_.ContainsKey(regionName)) {
                        State state = this.stateSet_[regionName];
                        script = state.HistoryAsJavaScript;
                    }
                    else {
                        script = "";
                    }
                }
                return script;
            }

            /// <summary>
            /// There's always one state and one frame, so it's really never empty. 
            /// However, the JavaScript side of things is considered empty if the 
            /// region has never been pushed. Got that? 
            /// </summary>
            public bool HasHistory(string regionName) {
                bool isDefined;
                lock (this.stateSet_) {
                    if (this.stateSet_.ContainsKey(regionName)) {
                        // [0] is the top-level scriptlet from which our History was Pushed.
                        State state = stateSet_[regionName];
                        // Example: frames [Home, Detail] have Count 2, so the answer depends on
                        // whether the bottom name is non-empty; [Home] alone is never history, and
                        // [Home, List, Detail] always is.
                        if (state.Count > 2) {
                            isDefined = true;
                        }
                        else if (state.Count <= 1) {
                            isDefined = false;
                        }
                        else {
                            // Just a current item is not history unless that current item was pushed from somewhere.
                            isDefined = state.GetBottomName() != "";
                        }
                    }
                    else {
                        isDefined = false;
                    }
                }
                return isDefined;
            }

            /// <summary>
            /// Load reads the stored state value. It then converts 
            /// the resulting xml into a commensurate object.
            /// </summary>
            private void Load() {
                try {
                    // Storage returns an empty string when nothing has been saved yet, which
                    // starts an empty set.
                    string str = Storage.GetValue(Storage.StateValueKey);
                    if (str.Length > 0) 
                        stateSet_ = ConvertFromString(str);
                    else
                        stateSet_ = new Dictionary<string, State>();
                }
                catch (NullReferenceException) {
                    // A stored document missing an expected name, key or value attribute makes
                    // ConvertFromString dereference a null attribute; that is caught here, the set
                    // restarts empty and is saved over the stored text. Other exceptions, such as
                    // XmlException for malformed text, propagate out of the constructor.
                    stateSet_ = new Dictionary<string, State>();
                    Save();
                }
            }

            /// <summary>
            /// Serializes and writes every region at once, so each save replaces the whole stored
            /// value.
            /// </summary>
            public void Save() {
                lock (this.stateSet_) {
                    string valueAsStr = ConvertToString(stateSet_);
                    Storage.WriteValue(Storage.StateValueKey, valueAsStr);
                }
            }
            #endregion

            #region private interface

            /// <summary>
            /// ConvertToString creates an xml document from the stateSet.
            /// </summary>
            private static string ConvertToString(Dictionary<string, State> input) {
                // Produces collection, then state elements with a name attribute, then frame
                // elements with a name attribute, then attribute elements with key and value
                // attributes; frames are written bottom first in stack order. Frame args are not
                // written, so a reloaded frame has empty Args.
                XmlDocument xmlDoc = new XmlDocument();
                XmlElement root = xmlDoc.CreateElement("collection");
                foreach (KeyValuePair<string, State> pair in input) {
                    XmlElement states = xmlDoc.CreateElement("state");
                    XmlAttribute attr = xmlDoc.CreateAttribute("name");
                    attr.Value = pair.Key;
                    states.Attributes.Append(attr);
 
                    // I have names, I have to convert names to attributes to save them.
                    foreach (Frame frame in pair.Value.Stack) {
                        XmlElement frameElement = xmlDoc.CreateElement("frame");
                        XmlAttribute frameAttr = xmlDoc.CreateAttribute("name");
                        frameAttr.Value = frame.Name;
                        frameElement.Attributes.Append(frameAttr);

                        foreach (KeyValuePair<string, string> valuePair in frame.Values) {
                            XmlElement attribute = xmlDoc.CreateElement("attribute");
                            XmlAttribute keyAttr = xmlDoc.CreateAttribute("key");
                            keyAttr.Value = valuePair.Key;
                            attribute.Attributes.Append(keyAttr);
                            XmlAttribute valueAttr = xmlDoc.CreateAttribute("value");
                            valueAttr.Value = valuePair.Value;
                            attribute.Attributes.Append(valueAttr);
                            frameElement.AppendChild(attribute);
                        }
                        states.AppendChild(frameElement);
                    }
                    root.AppendChild(states);
                }
                xmlDoc.AppendChild(root);
                return xmlDoc.OuterXml;
            }

            /// <summary>
            /// Convert the xml document created in ConvertToString back into the needed 
            /// information. It's the inverse operation described above.
            /// </summary>
            private static Dictionary<string, State> ConvertFromString(string input) {
                // FromString is the inverse of the ConvertToString method.
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources referenced by the text are not fetched
                // while loading.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(input);
                Dictionary<string, State> sSet = new Dictionary<string, State>();
                // ChildNodes[0] is taken as the collection element, which holds when the text has
                // no XML declaration or other leading node, as ConvertToString produces.
                foreach (XmlNode node in xmlDoc.ChildNodes[0]) {
                    List<Frame> stack = new List<Frame>();
                    string stateName = node.Attributes["name"].Value;

                    foreach (XmlNode frameNode in node) {
                        string frameName = frameNode.Attributes["name"].Value;
                        // Args come back as an empty string since they were never written; frames
                        // are appended in document order, so the last frame is again the top.
                        Frame frame = new Frame(frameName, "");
                        foreach (XmlNode attr in frameNode) {
                            string key = attr.Attributes["key"].Value;
                            string value = attr.Attributes["value"].Value;
                            frame.Add(key, value);
                        }
                        stack.Add(frame);
                    }
                    // Duplicate state names in the text make Add throw ArgumentException.
                    sSet.Add(stateName, new State(stack));
                }
                return sSet;
            }
            #endregion

            #region members
            private Dictionary<string, State> stateSet_;
            #endregion
        }

        /// <summary>
        /// One region's stack: index 0 is the bottom frame and the last index is the top.
        /// </summary>
        private class State {

            /// <summary>
            /// A region made this way starts with no frames, so TopName, Add, GetFromTop and
            /// HistoryAsJavaScript throw until something is pushed.
            /// </summary>
            public State() { }

            public State(List<Frame> stack) {
                stack_ = stack;
            }

            #region ScriptletState Single-Object access methods

            public void Push(string newScriptletName, string args) {
                Frame frame = new Frame(newScriptletName, args);
                stack_.Add(frame);
            }

            /// <summary>
            ///  Removes the current scriptlet and returns us to the previous state.
            ///  But we don't go back to a previous state if we're at the top state.
            /// </summary>
            public void Pop() {
                // An empty stack is left as is; otherwise the top frame is dropped, including the
                // last remaining one.
                if (stack_.Count > 0)
                    stack_.RemoveAt(this.Count - 1);
            }

            public int Count {
                get { return stack_.Count; }
            }

            public string TopName {
                get { return Top().Name; }
            }

            // Needed for History when there's no history.
            public string GetBottomName() {
                // Throws ArgumentOutOfRangeException on an empty stack; HasHistory only calls it
                // when Count is 2.
                return stack_[0].Name;
            }

            public void Add(string key, string value) {
                this.Top().Add(key, value);
            }

            /// <summary>
            /// Searches from the top frame down and returns the value from the first frame holding
            /// the key. Example: frames [A{x=1}, B{}] give Get("x") = "1", while GetFromTop("x") =
            /// "" because only B is checked. A key missing everywhere gives "".
            /// </summary>
            public string Get(string key) {
                // Loop Count times.
                for (int i = stack_.Count - 1; i >= 0; --i)
                    if (stack_[i].HasKey(key))
                        return stack_[i].Get(key);
                return "";
            }

            public string GetFromTop(string key) {
                return Top().Get(key);
            }

            /// <summary>
            /// Returns the highest frame whose name matches, falling back to the top frame through
            /// TopIndex when none does.
            /// </summary>
            private Frame Top(string scriptletName) {
                int index = this.TopIndex(scriptletName);
                return this.stack_[index];
            }

            private Frame Top() {
                return this.stack_[stack_.Count - 1];
            }

            private int TopIndex(string scriptletName) {
                for (int i = stack_.Count - 1; i >= 0; --i )
                    if (stack_[i].Name == scriptletName)
                        return i;
                return stack_.Count - 1;
            }

            /// <summary>
            /// Lists every frame except the top, bottom first, as back, and the top frame as
            /// current. Example: [Home, List, Detail] yields "(function(){ var o = new Object();
            /// o.back=[ 'Home','List' ]; o.current='Detail'; return o; })()"; a single frame gives
            /// an empty back array. Names are placed between single quotes exactly as stored.
            /// </summary>
            public string HistoryAsJavaScript {
                get {
                    StringBuilder sb = new StringBuilder();
                    sb.Append("(function(){ var o = new Object(); o.back=[ ");
                    for (int i = 0; i < (this.Count - 1); ++i) {
                        if (i > 0)
                            sb.Append(",");
                        sb.Append("'" + stack_[i].Name + "'");
                    }
                    sb.Append(" ]; o.current='");
                    sb.Append(stack_[stack_.Count - 1].Name);
                    sb.Append("'; return o; })()");
                    return sb.ToString();
                }
            }

            /// <summary>
            /// Returns the live list rather than a copy, so ConvertToString walks the frames in
            /// stack order.
            /// </summary>
            public List<Frame> Stack {
                get { return stack_; }
            }
            #endregion

            private List<Frame> stack_ = new List<Frame>();
        }

        private class Frame {
            public Frame(string scriptletName, string args) {
                this.scriptletName_ = scriptletName;
                this.args_ = args;
            }

            public void Add(string key, string value) {
                // The indexer adds or overwrites, so setting an existing key replaces its value.
                this.values_[key] = value;
            }

            /// <summary>
            /// Removing an absent key does nothing.
            /// </summary>
            public void Remove(string key) {
                if (values_.ContainsKey(key))
                    values_.Remove(key);
            }

            public bool HasKey(string key) {
                return values_.ContainsKey(key);
            }

            /// <summary>
            /// An absent key reads as an empty string, the same as a stored empty value.
            /// </summary>
            public string Get(string key) {
                if (values_.ContainsKey(key)) {
                    return values_[key];
                }
                return "";
            }

            public string Name {
                get { return scriptletName_; }
            }

            public string Args {
                get { return args_; }
            }

            public Dictionary<string, string> Values {
                get { return values_; }
            }

            private string scriptletName_;
            private string args_;
            private Dictionary<string, string> values_ = new Dictionary<string,string>();
        }
  
        #region enter members
        static Collection instance_;
        #endregion
    }
}
