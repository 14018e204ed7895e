using System;
using System.Windows.Forms;
using log4net;

using meldanix.apps.testapp;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers;
using meldanix.models.scriptlet;
using meldanix.models;
using meldanix.controllers.actions.pagenav;
using meldanix.views.layouts;

namespace meldanix.controllers
{
  /// <summary>
  /// Carries the page action that was just executed to OnPageActionExecuted listeners.
  /// </summary>
  public class PageActionExecutedEvtArgs : EventArgs
  {
    public meldanix.controllers.actions.IPageAction PageAction;
    public PageActionExecutedEvtArgs(meldanix.controllers.actions.IPageAction action)
    {
      PageAction = action;
    }
  }

  /// <summary>
  /// Carries the action that was just executed to OnActionExecuted listeners.
  /// </summary>
  public class ActionExecutedEvtArgs : EventArgs
  {
    public IAction Action;
    public ActionExecutedEvtArgs(IAction action)
    {
      Action = action;
    }
  }

  /// <summary>
  /// Deals with executing all the actions in the UI.  Maintains history of pages so back/forward buttons can work.
  /// </summary>
  public class ActionManager
  {
    private ILog LOG = LogManager.GetLogger(typeof(ActionManager));

    /// <summary>
    /// Every executed action is pushed here, not only page actions.
    /// </summary>
    private PageHistoryList pageHistory_ = new PageHistoryList();
    /// <summary>
    /// this returns a reference to the inner history list , but pageHistory_ shouldn't really be cloned because it's 
    /// meant for tight History management and shoudn't be provided to external entities
    /// </summary>
    public PageHistoryList PageHistory
    {
      get { return pageHistory_; }
    }

    private IAction currentAction;
    /// <summary>
    /// Provides some knowledge of the action getting executed within to actions themselves
    /// </summary>
    public IAction CurrentAction
    {
      get { return currentAction; }
    }


    /// <summary>
    /// This event is fired every time a page action is fired.  Primarily is here for pageHistory_ to wire itself up to.
    /// </summary>
    internal event EventHandler<PageActionExecutedEvtArgs> OnPageActionExecuted;

    /// <summary>
    /// This event is fired on every action.
    /// </summary>
    internal event EventHandler<ActionExecutedEvtArgs> OnActionExecuted;

    /// <summary>
    /// executes the given action by hitting each listener and telling them what's up.
    /// </summary>
    /// <param name="action"></param>
    public void Execute(IAction action)
    {
      // A null action, or one whose CanExecute returns false, is ignored without any cursor
      // change, history entry or event.
      if (action != null && action.CanExecute())
      {
        // Checked before any cursor or panel change, because the steps below touch UI state.
        MainController.Instance.AssertIsMainUIThread();
        MainController.Instance.SetCursor(Cursors.WaitCursor);

        // CurrentAction is non-null only while this action and its listeners run; it is cleared
        // again below.
        this.currentAction = action;

        LOG.Debug("Starting Execute on action:" + action);
        action.Execute();
        LOG.Debug("Completed Execute on action:" + action);

        // Runs only if action.Execute returns normally, so history holds only actions that
        // completed.
        pageHistory_.Push(action);

        // Listeners here are called through one delegate, so an exception in one of them skips the
        // rest and all page handling below.
        if (OnActionExecuted != null)
        {
          LOG.Debug("calling OnActionExecuted in the PageSidebar.");
          OnActionExecuted(this, new ActionExecutedEvtArgs(action));
          LOG.Debug("done calling OnActionExecuted.");
        }

        //if this action implements the IPageAction interface, then its a page, and we'll need to do some extra stuff...
        if (action is meldanix.controllers.actions.IPageAction)
        {
          meldanix.controllers.actions.IPageAction pageAction = (meldanix.controllers.actions.IPageAction)action;
          // Footer and link panel visibility are set on every page action, so each page decides
          // them itself rather than keeping the previous page's state.
          if (pageAction.NeedsFooterHidden())
          {
            MainController.Instance.SetFooterVisibility(PanelVisibility.HIDDEN);
          }
          else 
          {
            MainController.Instance.SetFooterVisibility(PanelVisibility.VISIBLE);
          }
          if (pageAction.NeedsLinkPanelHidden())
          {
            MainController.Instance.SetLinkPanelVisibility(PanelVisibility.HIDDEN);
          }
          else
          {
            MainController.Instance.SetLinkPanelVisibility(PanelVisibility.VISIBLE);
          }
          if (OnPageActionExecuted != null)
          {
            // Each handler is called on its own so that one that throws is logged and the
            // remaining handlers still run.
            foreach (EventHandler<PageActionExecutedEvtArgs> h in OnPageActionExecuted.GetInvocationList())
            {
              LOG.Debug("making OnPageActionExecuted state change call:" + h);
              try
              {
                h(this, new PageActionExecutedEvtArgs((meldanix.controllers.actions.IPageAction)action));
              }
              catch (Exception e)
              {
                LOG.Error("Could not complete execution of the OnPageActionExecuted Handler due to exception: " + e);
                LOG.Debug(h.Method);
                LOG.Debug(h.Target);
              }
              LOG.Debug("completed OnPageActionExecuted state change call:" + h);
            }
          }
        }


        this.currentAction = null;

        MainController.Instance.SetCursor(Cursors.Default);
      }
    } 

  }
}
