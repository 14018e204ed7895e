/*
 * System object kinds numbered from 0; CLASS_SCRIPTSYSTEMOBJECT_COUNT equals 3, their count.
 */
namespace asapi {
public enum ScriptSystemObjectType {
  CLASS_SCRIPTSYSTEMOBJECT_ID,
  CLASS_DEVICETOTEST_ID,
  CLASS_TESTTORUN_ID,
  CLASS_SCRIPTSYSTEMOBJECT_COUNT
}

}
