using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Permissions;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet;
using System.IO;

namespace meldanix.models.scriptlet.views
{
  /// <summary>
  /// ComVisible with a dual class interface lets script in the WebBrowser call these public members
  /// through the ObjectForScripting.
  /// </summary>
  [ClassInterface(ClassInterfaceType.AutoDual), ComVisible(true)]
  public class ComBridge : EmbeddableJscriptObject
  {
    private ScriptletView view_;

    public ComBridge(ScriptletView view)
    {
      view_ = view;
    }

    public void Dispose()
    {
    }

    /**
     * This function is intended to provide a bridge between a web browser control
     * and the Instrumentation MUI string resources.
     */
    public string getLocalizedString(string key)
    {
      return ScriptletController.GetLocalizedString(key);
    }

    /**
     * This function intended to provide a bridge between a web browser control
     * and the instrumentation localization and resource dll.
     */
    public string getResourceString(string resourceName, string key)
    {
      return ScriptletController.GetResourceString(resourceName, key);
    }

    /**
     * This function provides a bridge between a web browser control and the
     * environment session variables.
     */
    public string getEnvironmentVariable(string key)
    {
      return ScriptletController.GetEnvironmentVariable(key);
    }

    /**
     * This function retrieves the first device that has a given capability, and then loads
     * the DeviceProxy with a given name, with the first attribute that meets the given capability
     * description. E.g. GetFirstDevice("PrimaryDisk", "DISK32_CAPABILITY", "name")
     */
    public string getFirstDeviceProperty(string name, string capability, string property)
    {
      // This variant waits for unavailable properties. The Unsafe variant below passes No and does
      // not wait.
      return GetController(name).GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.Yes);
    }

    public string getFirstDevicePropertyUnsafe(string name, string capability, string property)
    {
      return GetController(name).GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.No);
    }

    public string getDeviceProperties(string name, string capability, uint index, string properties, string optional)
    {
      // A missing optional argument from script arrives as null and is passed on as an empty
      // string.
      return GetController(name).getDeviceProperties(capability, index, properties, optional ?? "");
    }

    public void triggerDevicePropertyQuery(string name, string capabilities, string property, string requiredProperties, string requiredValues)
    {
      GetController(name).TriggerDevicePropertyQuery(capabilities, property, requiredProperties, requiredValues);
    }

    public string getLastHardwareCheckInfo(string name)
    {
      return GetController(name).getLastHardwareCheckInfo();
    }

    /**
     * This function is called by the web page, it retrieves the JavaScript that should be passed to the web browser control.
     */
    public string GetJavaScriptToExecute()
    {
      // Each scriptlet's pending script is added with a newline after it, and the view's own queue
      // goes last.
      StringBuilder js = new StringBuilder();
      foreach (ViewableScriptlet s in view_.Scriptlets)
      {
        js.Append(s.Scriptlet.ScriptletController.GetJavaScriptToExecute());
        js.Append("\n");
      }
      js.Append(view_.JavaScriptQueue.GetJavaScriptToExecute());

      return js.ToString();
    }

    /**
     * This function allows for access of registry key values from the web page.
     */
    public string registryKey(string key, string valueName)
    {
      log_.Debug("ComBridge.registryKey called. This function is deprecated. (" + key + ")");
      return ScriptletController.registryKey(key, valueName);
    }

    public bool hasShortcutMenuItem(string regex)
    {
      return ScriptletController.hasShortcutMenuItem(regex);
    }

    public string runScript(string name, string scriptName)
    {
      // Returns an empty string on success and the exception text on failure, so the page sees
      // errors as a return value.
      try
      {
        GetController(name).RunScript(scriptName);
        return "";
      }
      catch (Exception e)
      {
        return e.ToString();
      }
    }

    public void abortScript(string name)
    {
      GetController(name).AbortScript();
    }

    public void runJavaScript(string name, string code)
    {
      try
      {
        GetController(name).runJavaScript(code);
      }
      catch (Exception e)
      {
        // Failures reach the page as nothing at all; they are only logged at Debug level.
        log_.Debug("ComBridge.runJavaScript encountered an exception:\n" + e.Message);
      }
    }

    public string runProgram(string name, string programName, string arguments)
    {
      return GetController(name).runProgram(programName, arguments);
    }

    public void changePage(string name, string pageName)
    {
      log_.Debug("ComBridge.changePage called. (" + pageName + ")");

      // Trimming only affects the comparison; other page names go to changePage untrimmed. The two
      // special names must match exactly as written here.
      string trimedPageName = pageName.Trim(new char[] { '/', '\\', ' ' });
      if (trimedPageName == "ExpandAllActionItems")
      {
        // For HtmlView the resize does nothing, so only the button script below takes effect.
        view_.ResizeAllScriptlets(DisplayStyle.ExpandedActionItem);

        view_.JavaScriptQueue.AddJavaScript("meldanix.Hide('expand-button'); meldanix.Show('minimize-button');");
      }
      else if (trimedPageName == "MimimizeAllActionItems")
      {
        view_.ResizeAllScriptlets(DisplayStyle.SmallActionItem);

        view_.JavaScriptQueue.AddJavaScript("meldanix.Hide('minimize-button'); meldanix.Show('expand-button');");
      }
      else
      {
        GetController(name).changePage(pageName);
      }
    }

    public virtual void changeScriptlet(string name, string url, string args)
    {
      GetController(name).changeScriptlet(url, args);
    }

    public virtual void changeScriptletThroughTroubleshooter(string name, string destination, string args)
    {
      GetController(name).ChangeScriptletThroughTroubleshooter(destination, args);
    }

    public string getEnumeratedDevicesJavaScript(bool addDeviceProperties)
    {
      log_.Debug("ComBridge.getEnumeratedDevicesJavaScript called.");
      return "";
    }

    public string getDeviceTreeJavaScript(bool addDeviceProperties)
    {
      log_.Debug("ComBridge.getDeviceTreeJavaScript called.");
      return "";
    }

    /**
     * Changes the parent container's size to the new style label
     */
    public void changeSize(string name, string newStyleName)
    {
      GetController(name).ChangeDisplayStyle(newStyleName);
    }

    public bool isStyleAvailable(string name, string styleName, string statusCode)
    {
      return GetController(name).IsStyleAvailable(styleName, statusCode);
    }

    public virtual string getAttribute(string name, string attribute)
    {
      return GetController(name).getAttribute(attribute);
    }


    public virtual void setAttribute(string name, string attribute, string value)
    {
      GetController(name).setAttribute(attribute, value);
    }

    public void ignoreAllOpenIssues(string name)
    {
      GetController(name).IgnoreAllOpenIssues();
    }

    public void enableAllIssues(string name)
    {
      GetController(name).EnableAllIssues();
    }

    public string getTempUrlToResource(string resourceName)
    {
      return ScriptletController.GetTempUrlToResource(resourceName);
    }

    public void restartRequestDelivered(string name)
    {
      GetController(name).RestartRequestDelivered();
    }

    public void logError(string message)
    {
      log_.Error(message);
    }

    public string getBrowserAttribute(string key)
    {
      return view_.GetBrowserAttribute(key);
    }

    private ScriptletController GetController(string name)
    {
      // An unknown name yields null, so the callers above throw when they call through it.
      Scriptlet scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);
      if (scriptlet != null)
        return scriptlet.ScriptletController;
      else
        return (null);
    }

    public virtual void SetInitialState(string regionName, string initialStateName)
    {
      ;
    }

    private static ILog log_ = LogManager.GetLogger(typeof(ComBridge));
  }

  public class WebBrowserPanel : FlowLayoutPanel
  {
    public WebBrowserPanel()
    {
      // User painting inside WM_PAINT with double buffering draws the panel off-screen before
      // showing it.
      this.SetStyle(
        ControlStyles.UserPaint |
        ControlStyles.AllPaintingInWmPaint |
        ControlStyles.OptimizedDoubleBuffer, true);
    }

    public WebBrowserPanel(System.ComponentModel.IContainer container)
    {
      container.Add(this);
      this.SetStyle(
        ControlStyles.UserPaint |
        ControlStyles.AllPaintingInWmPaint |
        ControlStyles.OptimizedDoubleBuffer, true);
    }

    private const int WM_HSCROLL = 0x0114;
    private const int WM_VSCROLL = 0x0115;
    private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(WebBrowserPanel));
    public static bool ThumbScroll = true;

    protected override void WndProc(ref Message m)
    {
      // A low word of 5 is SB_THUMBTRACK, sent while the thumb is dragged. When ThumbScroll is
      // false these are dropped, so content moves only when the thumb is released. The flag is
      // static and applies to every panel.
      if ((m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL)
          && (((int)m.WParam) & 0xFFFF) == 5)
      {
        if (!ThumbScroll)
          return;
      }

      // There's a bug in the Microsoft .Net 2.0 framework that randomly drops so many thread locks
      // that the Microsoft .Net 2.0 runtime should always catch the NullRefrenceException that
      // it also throws when it tries to access the thread stack data. I'm catching the exception
      // because the user will have little problem with the exception being ignored. There may be
      // problems if this exception continues to happen in HtmlView's WndProc: behavior may be a
      // bit odd, but then again this should never be the case.

      try
      {
        base.WndProc(ref m);
      }
      catch (Exception e)
      {
        LOG.Fatal("A known Microsoft .Net error: " + e.Message +
          e.Source +
          e.StackTrace);
      }
    }
  }

  public class HtmlView : WebBrowserPanel, ScriptletView, ScriptletDisplayer
  {
    public static readonly int scrollBarAdjustment_ = 20;
    private static readonly log4net.ILog log_ = LogManager.GetLogger(typeof(HtmlView));

    private string pageName_;
    private string templateName_;
    private string tempFilePath_;
    protected System.Windows.Forms.WebBrowser browser_;
    private EmbeddableJscriptObject jscriptObject_;
    private DisplayStyle style_;
    private ViewableScriptlet scriptletToDisplay_;
    private JavaScriptQueue queue_ = new JavaScriptQueue();
    private ViewAttributes attributes_ = new ViewAttributes();

    public HtmlView(DisplayStyle style, string pageName, string templateName)
      : this(style, pageName, templateName, null)
    {
    }

    public HtmlView(DisplayStyle style, string pageName, string templateName, EmbeddableJscriptObject objectForScripting)
    {
      pageName_ = pageName;
      templateName_ = templateName;
      this.Margin = new Padding(0);

      InitializeBrowser(objectForScripting);
      style_ = style;
    }

    /// <summary>
    /// The browser is disposed and nulled last. Methods that check browser_ for null then do
    /// nothing after disposal.
    /// </summary>
    protected override void Dispose(bool flag)
    {
      if (flag)
      {
        CleanupTempFile();

        // If we don't wipe out the current scriptlet, it is able to grab WinForms objects off the 
        // thread to construct a menu that fails because the objects are mapped to another thread

        UndisplayCurrentScriptlet();
        browser_.Dispose();
        browser_ = null;
      }

      base.Dispose(flag);
    }

    /// <summary>
    /// The finalizer only deletes temp files and never touches the browser or other managed
    /// objects.
    /// </summary>
    ~HtmlView()
    {
      // This means that the graphical elements of this object are being disposed of, but the close method
      // of the webservice may not be called at a safe time, or may not be called at all because of this.
      // The web service might have a pointer to us, which needs to be closed, because it then ties
      // up System32.dll.
      CleanupTempFile();
    }

    /**
     * Generates an HTML template and uses that to display the given scriptlet.
     */
    public void DisplayScriptlet(ViewableScriptlet scriptlet)
    {
      // A disposed view ignores display requests.
      if (browser_ == null)
        return;

      // Hide only the currently visible scriptlet

      UndisplayCurrentScriptlet();

      // Convert server-redirected scriptlets into the final scriptlet after determining local capabilities

      scriptletToDisplay_ = ViewableScriptlet.CompleteScriptletConversion(scriptlet.Scriptlet.GetRedirectedScriptlet());

      Scriptlet s = scriptletToDisplay_.Scriptlet;
      s.ScriptletController.View = this;
      this.HtmlForScriptlet = HtmlGenerator.GenerateHtml(pageName_, templateName_, scriptletToDisplay_, style_);
      s.OnRequireRedisplay = delegate (Scriptlet unused)
      {
        DisplayScriptlet(scriptletToDisplay_);
      } ;
    }

    /**
     * Generates an HTML template and uses that to display the given scriptlet.
     * "scriptlet" must be a ViewableScriptlet.
     */
    public void DisplayScriptlet(object scriptlet)
    {
      DisplayScriptlet((ViewableScriptlet)scriptlet);
    }

    /// <summary>
    /// Does nothing here; an HtmlView shows a single scriptlet.
    /// </summary>
    public void ResizeAllScriptlets(DisplayStyle newStyle)
    {
    }

    /**
     * This implementation identifies the currently displayed scriptlet based on the name given.
     */
    public DisplayStyle GetStyle(string name)
    {
      // The name is ignored because this view holds one scriptlet and one style.
      return style_;
    }

    public string GetStyleName(string name)
    {
      return GetStyle(name).Name;
    }

    public void SetStyle(string scriptletName, DisplayStyle style)
    {
      style_ = style;
      // The size changes only when the style sets both Width and Height.
      if (style_.Height != null && style_.Width != null)
        SetControlSize(style_.Width.Value, style_.Height.Value);
    }

    public void SetStyleName(string scriptletName, string styleName)
    {
      SetStyle(scriptletName, DisplayStyle.Lookup(styleName));
    }

    public void ChangeLocation(string url)
    {
      if (browser_ != null)
        browser_.Navigate(url);
    }

    public ViewableScriptlet GetScriptlet(string name)
    {
      // Only the displayed scriptlet is found; any other name gives null.
      if (scriptletToDisplay_ != null && scriptletToDisplay_.Name == name)
        return (scriptletToDisplay_);
      else
        return null;
    }

    public ScriptletController GetController(string name)
    {
      ViewableScriptlet scriptlet = GetScriptlet(name);
      if (scriptlet != null)
        return (scriptlet.Scriptlet.ScriptletController);
      else
        return null;
    }

    public List<ViewableScriptlet> Scriptlets
    {
      // Always one element, which is null when nothing is displayed.
      get { return new List<ViewableScriptlet>(new ViewableScriptlet[] { scriptletToDisplay_ }); }
    }

    public string GetJavaScriptToExecute()
    {
      return (scriptletToDisplay_.Scriptlet.ScriptletController.GetJavaScriptToExecute());
    }

    public JavaScriptQueueInterface JavaScriptQueue
    {
      get
      {
        return queue_;
      }
    }

    public string GetWebPageContentsForDebugging()
    {
      if (browser_ != null)
        return browser_.Document.GetElementsByTagName("html")[0].OuterHtml;
      else
        return "";
    }

    public string GetBrowserAttribute(string name)
    {
      return attributes_.Get(browser_, name);
    }

    private string HtmlForScriptlet
    {
      set
      {
        // This is the same lock CleanupTempFile takes, so the finalizer and a new page cannot
        // interleave on tempFilePath_.
        lock (this)
        {
          // GetTempFileName creates an empty file, and the page is written beside it with ".html"
          // added. CleanupTempFile deletes both for the path stored last.
          CleanupTempFile();
          tempFilePath_ = System.IO.Path.GetTempFileName();
          string fileName = tempFilePath_ + ".html";
          System.IO.File.WriteAllText(fileName, value);
          if (browser_ != null)
            browser_.Navigate(new Uri(fileName));
        }
      }
    }

    private void InitializeBrowser(EmbeddableJscriptObject objectForScripting)
    {
      // The override runs from the base constructor, before the body of a subclass constructor.
      // With no object given, the browser script talks to a ComBridge bound to this view.
      this.jscriptObject_ = objectForScripting == null ? DefaultEmbeddableJscriptObject() : objectForScripting;

      browser_ = new System.Windows.Forms.WebBrowser();
      browser_.ObjectForScripting = jscriptObject_;
      // Scroll bars, context menu and browser shortcuts are off; the panel sets the browser size.
      browser_.ScrollBarsEnabled = false;
      browser_.IsWebBrowserContextMenuEnabled = false;
      browser_.WebBrowserShortcutsEnabled = false;
      browser_.Margin = new Padding(0);
      // With no wrapping, the panel keeps the browser on one row.
      WrapContents = false;
      Controls.Add(browser_);
    }

    protected virtual EmbeddableJscriptObject DefaultEmbeddableJscriptObject()
    {
      return new ComBridge(this);
    }

    private void CleanupTempFile()
    {
      lock (this)
      {
        if (tempFilePath_ != null)
        {
          try
          {
            File.Delete(tempFilePath_);
          }
          catch (IOException ex)
          {
            log_.Warn("Failed to clean up first temp file from HtmlView because of: " + ex.ToString());
          }
          try
          {
            File.Delete(tempFilePath_ + ".html");
          }
          catch (IOException ex)
          {
            log_.Warn("Failed to clean up second temp file from HtmlView because of: " + ex.ToString());
          }
          tempFilePath_ = null;
        }
      }
    }

    private void SetControlSize(int width, int height)
    {
      if (browser_ == null)
        return;

      // With no style width, the view fills the parent less 20 for the scroll bar. With a parent
      // 800 wide and a control adjustment of 0, it is 780 wide.
      if (this.Parent != null && style_.Width == null)
      {
        this.Width = this.Parent.Width + style_.ControlAdjustment.Width - scrollBarAdjustment_;
        this.Height = height + style_.ControlAdjustment.Height;
        // Set browser to parent size, which may vary if scroll bars appear or disappear.
        browser_.ClientSize = new Size(this.Parent.Width + style_.ControlAdjustment.Width - scrollBarAdjustment_, height + style_.BrowserAdjustment.Height);
      }
      else
      {
        this.Width = width + style_.ControlAdjustment.Width;
        this.Height = height + style_.ControlAdjustment.Height;
        // Set browser to original size.
        browser_.ClientSize = new Size(width + style_.ControlAdjustment.Width, height + style_.BrowserAdjustment.Height);
      }

      if (scriptletToDisplay_ != null)
        log_.Debug("HtmlView containing " + scriptletToDisplay_.Scriptlet.Name + " is set to (" + this.Width + "," + this.Height +
          ") and browser is set to (" +
          browser_.ClientSize.Width + "," + browser_.ClientSize.Height + ").");
    }

    protected override void OnParentChanged(EventArgs args)
    {
      if (this.Parent != null)
      {
        // Margins are subtracted twice. With a parent 600 wide and margins 3 left and 3 right, the
        // width is 600 - 2*6 = 588.
        int width = style_.Width ?? (this.Parent.Width - 2 * this.Parent.Margin.Horizontal);
        int height = style_.Height ?? (this.Parent.Height - 2 * this.Parent.Margin.Vertical);
        SetControlSize(width, height);
      }
    }

    protected EmbeddableJscriptObject JavaScriptObject
    {
      get { return jscriptObject_; }
    }

    private void UndisplayCurrentScriptlet()
    {
      if (scriptletToDisplay_ != null)
      {
        scriptletToDisplay_.Scriptlet.OnRequireRedisplay = null;
        scriptletToDisplay_.SetView(null);
      }
    }
  }

  internal class DynamicCodeRunnerControl : HtmlView
  {
    internal DynamicCodeRunnerControl(DisplayStyle style, EmbeddableJscriptObject obj)
      : base(style, "DynamicCodeRunner", "MainTemplate", obj)
    {
    }

    /// <summary>
    /// "new" hides the base method, so only calls through a DynamicCodeRunnerControl reference
    /// reach this one.
    /// </summary>
    new public void ChangeLocation(string url)
    {
      base.ChangeLocation(url);
    }
  }

  public class DynamicCodeRunnerStorage
  {
    public static DynamicCodeRunnerInterface Get
    {
      get
      {
        return value_;
      }
    }

    /// <summary>
    /// One runner is created when the class is first used and shared by every caller of Get.
    /// </summary>
    static DynamicCodeRunner value_ = new DynamicCodeRunner();
  }
}
