/*
 * Message box look choices; _MESSAGEBOX2_LOOK_LAST equals 5, the count before it.
 */
namespace asapi {
public enum MessageBox2_Looks {
  MESSAGEBOX2_LOOK_INFO,
  MESSAGEBOX2_LOOK_WARNING,
  MESSAGEBOX2_LOOK_ERROR,
  MESSAGEBOX2_LOOK_QUESTION,
  MESSAGEBOX2_LOOK_PLAIN,
  _MESSAGEBOX2_LOOK_LAST
}

}
