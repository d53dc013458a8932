/*
 * Defines four page kinds, numbered 0 to 3 in declaration order, starting with a4secondPage.
 */
namespace GabinetDAO.UIObjects.RecomendationCards
{
    public enum CardPageType
    {
        a4secondPage,
        a4firstPage,
        universalFirstPage,
        universalSecondPage
    }
}
