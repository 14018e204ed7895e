/*
 * Script element kinds numbered from 0; CLASS_SCRIPTELEMENT_COUNT equals 7, the count before it.
 */
namespace asapi {
public enum ScriptElementType {
  CLASS_SCRIPTELEMENT_ID,
  CLASS_XMLSCRIPT_ID,
  CLASS_TESTSET_ID,
  CLASS_TESTMATCH_ID,
  CLASS_EXCLUDETESTMATCH_ID,
  CLASS_DEVICEMATCH_ID,
  CLASS_PROPERTYMATCH_ID,
  CLASS_SCRIPTELEMENT_COUNT
}

}
