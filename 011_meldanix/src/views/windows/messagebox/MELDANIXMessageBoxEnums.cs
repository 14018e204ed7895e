namespace meldanix.views.windows.messagebox
{
    /// <summary>
    /// Construction type which specifies what actions you can perform in a custom MELDANIX Message Box. 
    /// </summary>
    public enum MELDANIXMessageBoxOption
    {
        /// <summary>
        /// OK is zero and so the default option.
        /// </summary>
        OK,               // have an simple OK button - possible callbacks with just the OK button!
        OK_CANCEL,        // have an OK and cancel button
        RETRY_CANCEL,     // have a Retry and cancel button
        YES_NO,           // have a Yes and No button
        YES_NO_CANCEL,     // have a Yes , NO and cancel button
        /// <summary>
        /// Offers four buttons: Yes, No, Retry and Cancel.
        /// </summary>
        YES_NO_RETRY_CANCEL
    };

    /// <summary>
    /// Represents the look of the MELDANIX Message Box, depending on the look, it comes 
    /// with a differnt default icon.  
    /// 
    /// PLAIN means you must specify the graphic object used!
    /// 
    /// </summary>
    public enum MELDANIXMessageBoxLook
    {
        /// <summary>
        /// INFO is zero, so an unset look is INFO rather than PLAIN, which needs a graphic
        /// supplied.
        /// </summary>
        INFO, // color-scheme is blue 
        WARNING, // color-scheme is orange
        ERROR,     // color-scheme is red 
        QUESTION,   // color-scheme is blue and uses a slightly different font (no outline)
        PLAIN
    };

    /// <summary>
    /// Destination of the message box
    /// 
    /// Shows either a text box (confirm) or no textbox (input)
    /// </summary>
    public enum MELDANIXMessageBoxType
    {
        INPUT, // comes with an text area which can be populated
        CONFIRM // comes without a textarea
    }

    /// <summary>
    /// list of possible values returned BY THE KEY PRESSED. 
    /// </summary>
    public enum MELDANIXMessageBoxReturn
    {
        /// <summary>
        /// Members are in alphabetical order, so CANCEL is zero and the default value. Inserting a
        /// member renumbers every member after it.
        /// </summary>
        CANCEL, CLOSE, NO, NOT_AVAILABLE, NOT_SET, OK, RETRY, YES, TIMEOUT
    }
}
