/*
 * Defines integer-coded result states for a module update operation.
 */
namespace LorveZo.Activation
{
  public enum UpdateModuleStatus
  {
    NONE = 0,
    OK = 1,
    DOWNLOAD_ERROR = 2,
    ACTION_ERROR = 3,
    CANCEL = 4,
    WARNING = 5,
    WRONGHW = 6
  }
}
