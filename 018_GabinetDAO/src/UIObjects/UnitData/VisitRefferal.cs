/*
 * Defines two enums with explicit values 0 and 1: one for the specialist referral purpose and one
 * for the custom referral kind.
 */
namespace GabinetDAO.UIObjects.UnitData
{
    public enum TypeOfSpetialistRefferal
    {
        Consultation = 0,
        Treatment = 1
    }

    public enum TypeOfCustomRefferal
    {
        SpetialistRefferal = 0,
        DiagnosticRefferal = 1
    }
}
