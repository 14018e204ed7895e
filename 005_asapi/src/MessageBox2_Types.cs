/*
 * Confirm or input dialog kinds; _MESSAGEBOX2_TYPE_LAST equals 2, their count.
 */
namespace asapi {
public enum MessageBox2_Types {
  MESSAGEBOX2_TYPE_CONFIRM,
  MESSAGEBOX2_TYPE_INPUT,
  _MESSAGEBOX2_TYPE_LAST
}

}
