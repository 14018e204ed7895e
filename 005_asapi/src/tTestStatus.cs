/*
 * Four test status values, numbered 0 to 3 in declared order.
 */
namespace asapi {
public enum tTestStatus {
  TEST_NOT_STARTED,
  TEST_RUNNING,
  TEST_COMPLETED,
  DEVICE_TESTING_BLOCKED
}

}
