/*
 * Defines four kinds, numbered 0 to 3; the default value is Practice and Unknown is last.
 */
namespace GabinetDAO.UIObjects
{
    public enum SimplyHcpKind
    { 
        Practice,
        Institute,
        BranoMex,
        Unknown
    }
}
