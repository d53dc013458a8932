/*
 * Declares two internal integer-coded enums: one of rebuild states and one of yes/no/cancel
 * answers.
 */
using System.Windows.Forms;

namespace LorveZo.Activation
{
  enum RebuildReason
  {
    UR_UNKNOWN = -1,
    UR_IDLE = 0,
    UR_CHAPTER = 1,
    UR_TABLES = 2,
    UR_IMAGES = 3,
    UR_FILMS=4,
    UR_END = 1000,
    UR_ERROR = 0xFFFF
  }

  enum RebiuldCallbackAnswer
  {
    UA_CANCEL = -1,
    UA_NO = 0,
    UA_YES = 1
  }

}
