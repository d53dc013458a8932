/*
 * Maps enum values to display text and to 16-pixel icons held in the project resources.
 * GetDescription uses reflection to find the enum member named by the value and reads its
 * DescriptionAttribute, falling back to the value's own text. The two switch methods pick a bitmap
 * for a layout or a bookmark type, and each has a fallback image for values it does not list.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;
using PluginBase.Properties;

namespace PluginBase
{
    public static class EnumTools
    {
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string GetDescription(object value)
        {
            string description = string.Empty;
            try
            {
                // The member is looked up by the text of the value. For a null value or a value
                // with no field of that name, a NullReferenceException is raised here or on the
                // next line, is caught below, and leaves the result empty.
                FieldInfo field = value.GetType().GetField(value.ToString());
                DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // Only the first DescriptionAttribute declared directly on the member is used. A
                // member without one yields its own name, for example "Leki".
                description = attributes.Length > 0 ? attributes[0].Description : value.ToString();
            }
            catch (NullReferenceException)
            {
                // Nie ma sprawy ;)
            }
            finally
            {
                // Runs after both the normal and the caught path, so the method returns an empty
                // string rather than null, even when an attribute's Description is null.
                if (string.IsNullOrEmpty(description))
                    description = "" ;
            }
            return description;
        }

        /// <summary>
        /// Returns icon for layout
        /// </summary>
        /// <param name="layout">Layout</param>
        /// <returns></returns>
        public static Bitmap GetBitmapForLayout(LayoutEnum layout)
        {
            // Layouts not listed fall through to the globe icon.
            switch (layout)
            {
                case LayoutEnum.Interna:
                    return Resources.Interna_16x16;
                case LayoutEnum.Kardiologia:
                    return Resources.kardio_16;
                case LayoutEnum.Chirurgia:
                    return Resources.Scalpel16;
                case LayoutEnum.Hipertensjologia:
                    return Resources.cover_16;
                case LayoutEnum.Book23:
                    return Resources.book23_16;
                case LayoutEnum.Book25:
                    return Resources.book25_16;
                case LayoutEnum.Book41:
                    return Resources.book41_16;
                case LayoutEnum.Leki:
                    return Resources.Allergy_Vials16;
                case LayoutEnum.Zakładki:
                    return Resources.Favorites16;
                default:
                    return Resources.Select_Globe;
            }
        }

        /// <summary>
        /// Returns icon for bookmark type
        /// </summary>
        /// <param name="type">Bookmark type</param>
        /// <returns></returns>
        public static System.Drawing.Image GetBitmapForBookmarkType(BookmarkType type)
        {
            // Uses the same icons as the layout mapping for matching categories, but ARTICLE
            // explicitly gets the globe icon and every unlisted type gets a different default
            // image.
            switch (type)
            {
                case BookmarkType.INTERNA:
                    return Resources.Interna_16x16;
                case BookmarkType.KARDIOLOGIA:
                    return Resources.kardio_16;
                case BookmarkType.CHIRURGIA:
                    return Resources.Scalpel16;
                case BookmarkType.HIPERTENSJOLOGIA:
                    return Resources.cover_16;
                case BookmarkType.BOOK23:
                    return Resources.book23_16;
                case BookmarkType.BOOK25:
                    return Resources.book25_16;
                case BookmarkType.BOOK41:
                    return Resources.book41_16;
                case BookmarkType.ARTICLE:
                    return Resources.Select_Globe;
                default:
                    return Resources.mpsmall;
            }
        }
    }
}
