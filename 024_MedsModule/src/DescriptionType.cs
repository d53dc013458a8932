/*
 * Defines three description kinds, SUBST, ITEM and SHORT, numbered 0 to 2.
 */
namespace MedsModule
{
    public enum DescriptionType
    {
        SUBST = 0,
        ITEM = 1,
        SHORT = 2
    }
}
