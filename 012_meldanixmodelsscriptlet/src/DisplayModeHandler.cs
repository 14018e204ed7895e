/*
 * Keeps a display mode, Normal until set, and takes each read and write under a private lock.
 */
namespace meldanix.models.scriptlet
{
  public class DisplayModeHandler
  {
    private DisplayMode mode_ = DisplayMode.Normal;
    private object lock_ = new object();

    public DisplayModeHandler()
    {
    }

    public DisplayMode Mode
    {
      get
      {
        lock (lock_)
        {
          return mode_;
        }
      }
      set
      {
        lock (lock_)
        {
          mode_ = value;
        }
      }
    }
  }
}
