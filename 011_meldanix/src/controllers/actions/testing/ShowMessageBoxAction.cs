using meldanix.helpers.exceptions;
using meldanix.helpers.externalinterfaces;
using meldanix.views.windows.document;
using meldanix.views.windows.initialwindow.mainwindow;
using asapi;
using System.Windows;
using System.Windows.Forms;
using meldanix.views.windows.messagebox;
using MessageBox = asapi.MessageBox;

namespace meldanix.controllers.actions.testing
{
	/// <summary>
	/// Shows a script-requested popup and sends the user's answer back through mb.sendReturn.
	/// </summary>
	internal class ShowMessageBoxAction : IAction
	{
		public enum MessageBoxStyle
		{
			WindowsNative,
			Custom
		}

		private MessageBox mb;
		private MessageBox.MsgBoxReturn lastReturn;
		private IWin32Window owner;
		private MessageBoxStyle style;

		/// <summary>
		/// Defaults to no owner window and the custom style.
		/// </summary>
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
			// Only PopupMessage types are shown; for any other type nothing is sent back.
			if (mb.type() == MessageBox.MsgBoxType.PopupMessage)
			{
				// Kept as non-inherited for the time being
				if (style == MessageBoxStyle.WindowsNative)
				{
					DialogResult rslt = System.Windows.Forms.MessageBox.Show(owner, mb.message(), mb.title(), GetButtonOptions(), GetIcon());
					ProcessDialog(rslt);
				}
				else
				{
					MessageBoxForm mbForm = MessageBoxFactory.GetMessageBox(mb.type(), mb.option(), mb.lookAndFeel(), mb.title(), mb.message());
					mbForm.ShowDialog(owner);
					// The custom form's result is mapped by the factory, so lastReturn is not
					// updated on this path.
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
				case MessageBox.MsgBoxOption.OKCANCEL:
					return MessageBoxButtons.OKCancel;
				case MessageBox.MsgBoxOption.YESNO:
					return MessageBoxButtons.YesNo;
				case MessageBox.MsgBoxOption.YESNOCANCEL:
					return MessageBoxButtons.YesNoCancel;
				default:
					// Any option other than the four above, including ABORTRETRYIGNORE, gets
					// Abort/Retry/Ignore buttons.
					return MessageBoxButtons.AbortRetryIgnore;
			}
		}

		private MessageBoxIcon GetIcon()
		{
			switch (mb.lookAndFeel())
			{
				case MessageBox.LookAndFeel.CRITICAL:
					return MessageBoxIcon.Hand;				// aka MessageBoxIcon.Stop
				case MessageBox.LookAndFeel.QUESTION:
					return MessageBoxIcon.Question;
				case MessageBox.LookAndFeel.WARNING:
					return MessageBoxIcon.Exclamation;		// aka MessageBoxIcon.Warning
				default:
					// Any other look-and-feel gets the information icon.
					return MessageBoxIcon.Asterisk;			// aka MessageBoxIcon.Information
			}
		}

		/// <summary>
		/// Maps the native result within the requested option's button set, e.g. closing an
		/// OKCANCEL box with Escape gives DialogResult.Cancel and so CANCEL.
		/// </summary>
		private void ProcessDialog(DialogResult rslt)
		{
			switch (mb.option())
			{
				case MessageBox.MsgBoxOption.OK:
					{
						// An OK box can only be answered with OK, so the result is not checked.
						lastReturn = MessageBox.MsgBoxReturn.OK;
						break;
					}
				case MessageBox.MsgBoxOption.OKCANCEL:
					{
						if (rslt == DialogResult.OK)
						{
							lastReturn = MessageBox.MsgBoxReturn.OK;
						}
						else 
						{
							lastReturn = MessageBox.MsgBoxReturn.CANCEL;
						}
						break;
					}
				case MessageBox.MsgBoxOption.YESNO:
					{
						if (rslt == DialogResult.Yes)
						{
							lastReturn = MessageBox.MsgBoxReturn.YES;
						}
						else 
						{
							lastReturn = MessageBox.MsgBoxReturn.NO;
						}
						break;
					}
				case MessageBox.MsgBoxOption.YESNOCANCEL:
					{
						if (rslt == DialogResult.Yes)
						{
							lastReturn = MessageBox.MsgBoxReturn.YES;
						}
						else if (rslt == DialogResult.No)
						{
							lastReturn = MessageBox.MsgBoxReturn.NO;
						}
						else 
						{
							lastReturn = MessageBox.MsgBoxReturn.CANCEL;
						}
						break;
					}
				case MessageBox.MsgBoxOption.ABORTRETRYIGNORE:
					{
						// Abort maps to NO; Ignore, or anything else, maps to YES.
						if (rslt == DialogResult.Abort)
						{
							lastReturn = MessageBox.MsgBoxReturn.NO;
						}
						else if (rslt == DialogResult.Retry)
						{
							lastReturn = MessageBox.MsgBoxReturn.RETRY;
						}
						else
						{
							lastReturn = MessageBox.MsgBoxReturn.YES;
						}
						break;
					}
			}
			// An option outside these cases leaves lastReturn as an earlier call set it.
			mb.sendReturn(lastReturn);
		}
	}
}
