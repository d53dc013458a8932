/*
 * Enumerates the bookmark kinds, numbered from zero in declaration order.
 */
namespace PluginBase
{
    public enum BookmarkType
    {
        ARTICLE, INTERNA, KARDIOLOGIA, PDF, KURIER, CHIRURGIA, HIPERTENSJOLOGIA, BOOK23, BOOK25, BOOK41, BOOK,
    }
}
