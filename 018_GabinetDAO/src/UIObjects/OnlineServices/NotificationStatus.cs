/*
 * Defines notification status codes with explicit numbers: two negative codes, four codes from 0
 * to 3, and 9.
 */
namespace GabinetDAO.UIObjects.OnlineServices
{
    public enum NotificationStatus
    {
        Waiting = -1,
        NonDefined = -2,

        Sent = 0,
        Accepted = 1,
        Rejected = 2,
        NonRecognizedAnswer = 3,

        CannotSentUserDataMissig = 9,
    }
}
