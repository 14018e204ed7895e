/*
 * Button sets for a message box, numbered from 0; _MESSAGEBOX2_OPTION_LAST equals 6, the number of
 * options before it.
 */
namespace asapi {
public enum MessageBox2_Options {
  MESSAGEBOX2_OPTION_OK,
  MESSAGEBOX2_OPTION_OK_CANCEL,
  MESSAGEBOX2_OPTION_RETRY_CANCEL,
  MESSAGEBOX2_OPTION_YES_NO,
  MESSAGEBOX2_OPTION_YES_NO_CANCEL,
  MESSAGEBOX2_OPTION_YES_NO_RETRY_CANCEL,
  _MESSAGEBOX2_OPTION_LAST
}

}
