/*
 * Shows a script's confirm message box and passes the user's answer back to it through sendReturn.
 * Execute picks the Windows Forms dialog or the application's own dialog form by the style given
 * at construction, and the one-argument constructor picks the custom form. On the native path the
 * box's option and look-and-feel are mapped to buttons and an icon. ProcessDialog then turns the
 * DialogResult into a MsgBoxReturn.
 */
using meldanix.helpers.exceptions;
using meldanix.helpers.externalinterfaces;
using asapi;
using System.Windows;
using System.Windows.Forms;
using meldanix.views.windows.messagebox;
using MessageBox = asapi.MessageBox;

namespace meldanix.controllers.actions.testing
{
	internal class ShowMessageBoxAction : IAction
	{
		public enum MessageBoxStyle
		{
			WindowsNative,
			Custom
		}

		private MessageBox mb;
		private MessageBox.MsgBoxReturn lastReturn;
		/// <summary>
		/// Null when built through the one-argument constructor, so either dialog is then shown
		/// without an owner window.
		/// </summary>
		private IWin32Window owner;
		private MessageBoxStyle style;

		public ShowMessageBoxAction(MessageBox mb) : this(mb, null, MessageBoxStyle.Custom)
		{
		}


		public ShowMessageBoxAction(MessageBox mb, IWin32Window owner, MessageBoxStyle style)
		{
			this.mb = mb;
			this.owner = owner;
			this.style = style;
		}

		public void Execute(){
			// Only CONFIRM types are shown; for any other type nothing is sent back.
			if (mb.type() == MessageBox.MsgBoxType.CONFIRM)
			{
				// Kept as non-inherited for the time being
				if (style == MessageBoxStyle.WindowsNative)
				{
					// Blocks this thread until the user closes the dialog.
					DialogResult rslt = System.Windows.Forms.MessageBox.Show(owner, mb.message(), mb.title(), GetButtonOptions(), GetIcon());
					ProcessDialog(rslt);
				}
				else
				{
					MessageBoxForm mbForm = MessageBoxFactory.GetMessageBox(mb.type(), mb.option(), mb.lookAndFeel(), mb.title(), mb.message());
					mbForm.ShowDialog(owner);
					// The form's own return value is converted to a MsgBoxReturn before it goes
					// back to the script.
					mb.sendReturn(MessageBoxFactory.UIReturnToMessageBox(mbForm.GetReturnValue()));
				}
			}
		}

		public bool CacheAction(){return false;}
		public string HeaderString{get{return Strings.ShowMessageBox;}}
		public bool CanExecute(){return true;}


		private MessageBoxButtons GetButtonOptions()
		{
			switch (mb.option())
			{
				case MessageBox.MsgBoxOption.OK:
					return MessageBoxButtons.OK;
				case MessageBox.MsgBoxOption.OK_CANCEL:
					return MessageBoxButtons.OKCancel;
				case MessageBox.MsgBoxOption.YES_NO:
					return MessageBoxButtons.YesNo;
				case MessageBox.MsgBoxOption.YES_NO_CANCEL:
					return MessageBoxButtons.YesNoCancel;
				// Any option not listed above, YES_NO_RETRY among them, gets Abort/Retry/Ignore
				// buttons, and ProcessDialog's YES_NO_RETRY case reads those results back.
				default:
					return MessageBoxButtons.AbortRetryIgnore;
			}
		}

		private MessageBoxIcon GetIcon()
		{
			switch (mb.lookAndFeel())
			{
				case MessageBox.LookAndFeel.LF_ERROR:
					return MessageBoxIcon.Hand;				// aka MessageBoxIcon.Stop
				case MessageBox.LookAndFeel.LF_QUESTION:
					return MessageBoxIcon.Question;
				case MessageBox.LookAndFeel.LF_WARNING:
					return MessageBoxIcon.Exclamation;		// aka MessageBoxIcon.Warning
				default:
					return MessageBoxIcon.Asterisk;			// aka MessageBoxIcon.Information
			}
		}

		private void ProcessDialog(DialogResult rslt)
		{
			switch (mb.option())
			{
				case MessageBox.MsgBoxOption.OK:
					{
						// An OK-only box reports RET_OK whatever DialogResult came back.
						lastReturn = MessageBox.MsgBoxReturn.RET_OK;
						break;
					}
				case MessageBox.MsgBoxOption.OK_CANCEL:
					{
						if (rslt == DialogResult.OK)
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_OK;
						}
						else 
						{
							// Cancel, or any result other than OK, counts as cancel.
							lastReturn = MessageBox.MsgBoxReturn.RET_CANCEL;
						}
						break;
					}
				case MessageBox.MsgBoxOption.YES_NO:
					{
						if (rslt == DialogResult.Yes)
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_YES;
						}
						else 
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_NO;
						}
						break;
					}
				case MessageBox.MsgBoxOption.YES_NO_CANCEL:
					{
						if (rslt == DialogResult.Yes)
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_YES;
						}
						else if (rslt == DialogResult.No)
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_NO;
						}
						else 
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_CANCEL;
						}
						break;
					}
				// Shown with Abort/Retry/Ignore buttons: Abort maps to RET_NO, Retry to RET_RETRY,
				// and Ignore or any other result to RET_YES.
				case MessageBox.MsgBoxOption.YES_NO_RETRY:
					{
						if (rslt == DialogResult.Abort)
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_NO;
						}
						else if (rslt == DialogResult.Retry)
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_RETRY;
						}
						else
						{
							lastReturn = MessageBox.MsgBoxReturn.RET_YES;
						}
						break;
					}
			}
			// Sent after the switch, once for each native dialog shown.
			mb.sendReturn(lastReturn);
		}
	}
}
