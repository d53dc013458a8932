/*
 * Turns enum types into lists of integer value and label pairs once, in the static constructor,
 * and keeps them in public static fields. Each label is the member's Description attribute text,
 * or the member name when it has none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GabinetDAO.StaticDataManagers
{
    public static class StaticDataProvider
    {
        static StaticDataProvider()
        {
            SexList = GetEnumItems<SexEnum>();
            PhoneTypes = GetEnumItems<PhoneTypes>();
        }

        /// <summary>
        /// Slownik z plci
        /// </summary>
        public static List<ComboBoxItem> SexList;

        /// <summary>
        /// Slownik z typami telefonów
        /// </summary>
        public static List<ComboBoxItem> PhoneTypes;

        /// <summary>
        /// Wyszukaj definicje slownika w enumeratorze
        /// </summary>
        private static List<ComboBoxItem> GetEnumItems<T>()
        {
            List<ComboBoxItem> result = new List<ComboBoxItem>();
            foreach (var item in Enum.GetValues(typeof(T)))
            {
                // The unboxing cast to int throws InvalidCastException unless the enum's
                // underlying type is int.
                result.Add(new ComboBoxItem((int)item, GetDescription(item)));
            }
            return result;
        }

        /// <summary>
        /// Pobierz Opis slownika
        /// </summary>
        private static string GetDescription(object value)
        {
            string description = string.Empty;

            try
            {
                // If the value's name matches no field, GetField returns null and the
                // NullReferenceException leaves the description empty.
                DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType()
                    .GetField(value.ToString())
                    .GetCustomAttributes(typeof(DescriptionAttribute), false);
                // For example, a member without a Description attribute gets its own name as the
                // label.
                description = attributes.Length > 0 ? attributes[0].Description : value.ToString();
            }
            catch (NullReferenceException)
            {
            }
            finally
            {
                if (string.IsNullOrEmpty(description))
                    description = "";
            }
            return description;
        }
    }
}
