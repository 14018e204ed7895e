using System.Collections.Generic;
using System.Windows.Forms;
using meldanix.views.windows.messagebox;
using asapi;

namespace meldanix.views.windows.messagebox {
    using MessageBox = asapi.MessageBox;
    /// <summary>
    /// Creates message box forms and converts between message box enumerators.
    /// </summary>
    public class MessageBoxFactory {

        /// <summary>
        /// This is a private constructor so that this cannot be directly created.
        /// </summary>
        private MessageBoxFactory() {

        }

        /// <summary>
        /// Gets an instance of the MessageBoxForm with the specified parameters.
        /// </summary>
        /// <param name="type">Specifies the type of message box to create.</param>
        /// <param name="option">Specifies the buttons to display on the form.</param>
        /// <param name="look">Specifies the look and feel of the form.</param>
        /// <param name="title">Specifies the title of the form.</param>
        /// <param name="message">Specifies the message of the form.</param>
        /// <returns>An instance of the MessageBoxForm.</returns>
        public static Form GetMessageBox(MessageBox2_Types type, MessageBox2_Options option, MessageBox2_Looks look, string title, string message) {
        	// The form's constructor takes look, buttons and type, which is the reverse of this
        	// method's parameter order. The result is handed back as the base Form type.
        	return (Form)(new MessageBoxForm(title, message, MessageBoxFactory.MessageBox2toUILook(look), MessageBoxFactory.MessageBox2toUIOptions(option), MessageBoxFactory.MessageBox2toUIType(type)));
        }

        /// <summary>
        /// A utility method to convert the MessageBox2_type enumerator to the
        /// MessageBoxType enumerator.
        /// </summary>
        /// <param name="type">Specifies the type to convert.</param>
        /// <returns>The converted MessageBoxType enumerator.</returns>
        public static MELDANIXMessageBoxType MessageBox2toUIType(MessageBox2_Types type) {
            // The map is rebuilt on every call, so a new kind needs only one line here. A value
            // without an entry makes the indexer throw KeyNotFoundException instead of falling
            // back to a default. Only CONFIRM and INPUT are accepted.
            Dictionary<MessageBox2_Types, MELDANIXMessageBoxType> map = new Dictionary<MessageBox2_Types, MELDANIXMessageBoxType>();
            map[MessageBox2_Types.MESSAGEBOX2_TYPE_CONFIRM] = MELDANIXMessageBoxType.CONFIRM;
            map[MessageBox2_Types.MESSAGEBOX2_TYPE_INPUT] = MELDANIXMessageBoxType.INPUT;
            return map[type];
        }

        /// <summary>
        /// A utility method to convert the MessageBox2_Options enumerator to the
        /// MessageBoxOption enumerator.
        /// </summary>
        /// <param name="option">Specifies the type to convert.</param>
        /// <returns>The converted MessageBoxOption enumerator.</returns>
        public static MELDANIXMessageBoxOption MessageBox2toUIOptions(MessageBox2_Options option) {
            // Each of the six button sets maps to the member of the same name. Any other value
            // throws KeyNotFoundException.
            Dictionary<MessageBox2_Options, MELDANIXMessageBoxOption> map = new Dictionary<MessageBox2_Options, MELDANIXMessageBoxOption>();
            map[MessageBox2_Options.MESSAGEBOX2_OPTION_OK] = MELDANIXMessageBoxOption.OK;
            map[MessageBox2_Options.MESSAGEBOX2_OPTION_OK_CANCEL] = MELDANIXMessageBoxOption.OK_CANCEL;
            map[MessageBox2_Options.MESSAGEBOX2_OPTION_RETRY_CANCEL] = MELDANIXMessageBoxOption.RETRY_CANCEL;
            map[MessageBox2_Options.MESSAGEBOX2_OPTION_YES_NO] = MELDANIXMessageBoxOption.YES_NO;
            map[MessageBox2_Options.MESSAGEBOX2_OPTION_YES_NO_CANCEL] = MELDANIXMessageBoxOption.YES_NO_CANCEL;
            map[MessageBox2_Options.MESSAGEBOX2_OPTION_YES_NO_RETRY_CANCEL] = MELDANIXMessageBoxOption.YES_NO_RETRY_CANCEL;
            return map[option];
        }

        /// <summary>
        /// A utility method to convert the MessageBox2_Looks enumerator to the
        /// MessageBoxLook enumerator.
        /// </summary>
        /// <param name="look">Specifies the type to convert.</param>
        /// <returns>The converted MessageBoxLook enumerator.</returns>
        public static MELDANIXMessageBoxLook MessageBox2toUILook(MessageBox2_Looks look) {
            // Each of the five looks maps to the member of the same name. Anything outside these
            // five throws KeyNotFoundException.
            Dictionary<MessageBox2_Looks, MELDANIXMessageBoxLook> map = new Dictionary<MessageBox2_Looks, MELDANIXMessageBoxLook>();
            map[MessageBox2_Looks.MESSAGEBOX2_LOOK_ERROR] = MELDANIXMessageBoxLook.ERROR;
            map[MessageBox2_Looks.MESSAGEBOX2_LOOK_INFO] = MELDANIXMessageBoxLook.INFO;
            map[MessageBox2_Looks.MESSAGEBOX2_LOOK_PLAIN] = MELDANIXMessageBoxLook.PLAIN;
            map[MessageBox2_Looks.MESSAGEBOX2_LOOK_QUESTION] = MELDANIXMessageBoxLook.QUESTION;
            map[MessageBox2_Looks.MESSAGEBOX2_LOOK_WARNING] = MELDANIXMessageBoxLook.WARNING;
            return map[look];
        }

        /// <summary>
        /// A utility method to convert the MessageBoxReturn enumerator to the
        /// MessageBox2_Returns enumerator.
        /// </summary>
        /// <param name="returnValue">Specifies the MessageBoxReturn to convert.</param>
        /// <returns>The converted MessageBox2_Returns enumerator.</returns>
        public static MessageBox2_Returns UIReturntoMessageBox2(MELDANIXMessageBoxReturn returnValue) {
            // Every result has its own counterpart here, NOT_SET included, so callers of this
            // overload can tell an unset result from an unavailable one. Unlisted values throw
            // KeyNotFoundException.
            Dictionary<MELDANIXMessageBoxReturn, MessageBox2_Returns> map = new Dictionary<MELDANIXMessageBoxReturn, MessageBox2_Returns>();
            map[MELDANIXMessageBoxReturn.CANCEL] = MessageBox2_Returns.MESSAGEBOX2_RETURN_CANCEL;
            map[MELDANIXMessageBoxReturn.CLOSE] = MessageBox2_Returns.MESSAGEBOX2_RETURN_CLOSE;
            map[MELDANIXMessageBoxReturn.NO] = MessageBox2_Returns.MESSAGEBOX2_RETURN_NO;
            map[MELDANIXMessageBoxReturn.NOT_AVAILABLE] = MessageBox2_Returns.MESSAGEBOX2_RETURN_NOT_AVAIL;
            map[MELDANIXMessageBoxReturn.NOT_SET] = MessageBox2_Returns.MESSAGEBOX2_RETURN_NOT_SET;
            map[MELDANIXMessageBoxReturn.OK] = MessageBox2_Returns.MESSAGEBOX2_RETURN_OK;
            map[MELDANIXMessageBoxReturn.RETRY] = MessageBox2_Returns.MESSAGEBOX2_RETURN_RETRY;
            map[MELDANIXMessageBoxReturn.TIMEOUT] = MessageBox2_Returns.MESSAGEBOX2_RETURN_TIMEOUT;
            map[MELDANIXMessageBoxReturn.YES] = MessageBox2_Returns.MESSAGEBOX2_RETURN_YES;
            return map[returnValue];
        }

        /// <summary>
        /// Gets an instance of the MessageBoxForm with the specified parameters.
        /// </summary>
        /// <param name="type">Specifies the type of message box to create.</param>
        /// <param name="option">Specifies the buttons to display on the form.</param>
        /// <param name="look">Specifies the look and feel of the form.</param>
        /// <param name="title">Specifies the title of the form.</param>
        /// <param name="message">Specifies the message of the form.</param>
        /// <returns>An instance of the MessageBoxForm.</returns>
        public static MessageBoxForm GetMessageBox( MessageBox.MsgBoxType type, MessageBox.MsgBoxOption option, MessageBox.LookAndFeel look, string title, string message )
        {
        	// This overload serves the asapi MessageBox enums and returns the concrete
        	// MessageBoxForm. As above, it passes look, buttons and type in the constructor's
        	// order, not the parameter order.
        	return new MessageBoxForm(title, message, MessageBoxFactory.MessageBoxtoUILook(look), MessageBoxFactory.MessageBoxToUIOptions(option), MessageBoxFactory.MessageBoxtoUIType(type));
        }

        /// <summary>
        /// A utility method to convert the MessageBox.MsgBoxType enumerator to the
        /// MessageBoxType enumerator.
        /// </summary>
        /// <param name="type">Specifies the type to convert.</param>
        /// <returns>The converted MessageBoxType enumerator.</returns>
        public static MELDANIXMessageBoxType MessageBoxtoUIType(MessageBox.MsgBoxType type)
        {
            // The TYPE_ prefix is dropped on the way across. Only these two types are listed, and
            // any other throws KeyNotFoundException.
            Dictionary<MessageBox.MsgBoxType, MELDANIXMessageBoxType> map = new Dictionary<MessageBox.MsgBoxType, MELDANIXMessageBoxType>();
            map[MessageBox.MsgBoxType.CONFIRM] = MELDANIXMessageBoxType.CONFIRM;
            map[MessageBox.MsgBoxType.INPUT] = MELDANIXMessageBoxType.INPUT;
            return map[type];
        }

        /// <summary>
        /// A utility method to convert the MessageBox.MsgBoxOption enumerator to the
        /// MessageBoxOption enumerator.
        /// </summary>
        /// <param name="option">Specifies the type to convert.</param>
        /// <returns>The converted MessageBoxOption enumerator.</returns>
        public static MELDANIXMessageBoxOption MessageBoxToUIOptions(MessageBox.MsgBoxOption option)
        {
            // Only five button sets are listed here, and there is no retry-and-cancel pair as in
            // MessageBox2toUIOptions. Any value without an entry throws KeyNotFoundException.
            Dictionary<MessageBox.MsgBoxOption, MELDANIXMessageBoxOption> map = new Dictionary<MessageBox.MsgBoxOption, MELDANIXMessageBoxOption>();
            map[MessageBox.MsgBoxOption.OK] = MELDANIXMessageBoxOption.OK;
            map[MessageBox.MsgBoxOption.OK_CANCEL] = MELDANIXMessageBoxOption.OK_CANCEL;
            map[MessageBox.MsgBoxOption.YES_NO] = MELDANIXMessageBoxOption.YES_NO;
            map[MessageBox.MsgBoxOption.YES_NO_CANCEL] = MELDANIXMessageBoxOption.YES_NO_CANCEL;
            map[MessageBox.MsgBoxOption.YES_NO_RETRY] = MELDANIXMessageBoxOption.YES_NO_RETRY_CANCEL;
            return map[option];
        }

        /// <summary>
        /// A utility method to convert the asapi.MessageBox.LookAndFeel enumerator to the
        /// MessageBoxLook enumerator.
        /// </summary>
        /// <param name="look">Specifies the type to convert.</param>
        /// <returns>The converted MessageBoxLook enumerator.</returns>
        public static MELDANIXMessageBoxLook MessageBoxtoUILook(MessageBox.LookAndFeel look)
        {
            // LOOK_INFORMATION becomes INFO, and the other four lose only their LOOK_ prefix.
            // Unlisted looks throw KeyNotFoundException.
            Dictionary<MessageBox.LookAndFeel, MELDANIXMessageBoxLook> map = new Dictionary<MessageBox.LookAndFeel, MELDANIXMessageBoxLook>();
            map[MessageBox.LookAndFeel.LF_ERROR] = MELDANIXMessageBoxLook.ERROR;
            map[MessageBox.LookAndFeel.LF_INFO] = MELDANIXMessageBoxLook.INFO;
            map[MessageBox.LookAndFeel.LF_PLAIN] = MELDANIXMessageBoxLook.PLAIN;
            map[MessageBox.LookAndFeel.LF_QUESTION] = MELDANIXMessageBoxLook.QUESTION;
            map[MessageBox.LookAndFeel.LF_WARNING] = MELDANIXMessageBoxLook.WARNING;
            return map[look];
        }

        /// <summary>
        /// A utility method to convert the MessageBoxReturn enumerator to the
        /// asapi.MessageBox.MsgBoxReturn enumerator.
        /// </summary>
        /// <param name="returnValue">Specifies the MessageBoxReturn to convert.</param>
        /// <returns>The converted asapi.MessageBox.MsgBoxReturn enumerator.</returns>
        public static MessageBox.MsgBoxReturn UIReturnToMessageBox(MELDANIXMessageBoxReturn returnValue)
        {
            // This converts a form result back for the asapi caller. Unlisted values throw
            // KeyNotFoundException.
            Dictionary<MELDANIXMessageBoxReturn, MessageBox.MsgBoxReturn> map = new Dictionary<MELDANIXMessageBoxReturn, MessageBox.MsgBoxReturn>();
            map[MELDANIXMessageBoxReturn.CANCEL] = MessageBox.MsgBoxReturn.RET_CANCEL;
            map[MELDANIXMessageBoxReturn.CLOSE] = MessageBox.MsgBoxReturn.RET_CLOSE;
            map[MELDANIXMessageBoxReturn.NO] = MessageBox.MsgBoxReturn.RET_NO;
            map[MELDANIXMessageBoxReturn.NOT_AVAILABLE] = MessageBox.MsgBoxReturn.RET_NOT_SET;
            // NOT_SET has no counterpart of its own on this path and is reported as
            // RETURN_NOT_AVAILABLE. Callers of UIReturnToMessageBox therefore see both cases as
            // one.
            map[MELDANIXMessageBoxReturn.NOT_SET] = MessageBox.MsgBoxReturn.RET_NOT_SET;
            map[MELDANIXMessageBoxReturn.OK] = MessageBox.MsgBoxReturn.RET_OK;
            map[MELDANIXMessageBoxReturn.RETRY] = MessageBox.MsgBoxReturn.RET_RETRY;
            map[MELDANIXMessageBoxReturn.TIMEOUT] = MessageBox.MsgBoxReturn.RET_TIMEOUT;
            map[MELDANIXMessageBoxReturn.YES] = MessageBox.MsgBoxReturn.RET_YES;
            return map[returnValue];
        }
    }
}
