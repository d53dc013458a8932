/*
 * Defines three payer kinds, numbered 0 to 2; the default value is NfzOrMinistry.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public enum PayerKindTypes
    {
        NfzOrMinistry,
        Commune,
        CompetentInstitution,
    }
}
