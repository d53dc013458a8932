/*
 * Pairs a VAT rate with its display text, and offers the fixed list of selectable rates plus a
 * lookup from rate to text. Negative rates mark the "zw." and "Brak" cases.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects
{
    public class VatValue
    {
        private string _text;
        private int _vat;

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public string TextExt
        {
            get 
            { 
                // Non-negative rates return Text. A rate of -2 returns "Brak", and any other
                // negative rate returns "Zwolnione", ignoring Text.
                if(_vat >= 0)
                {
                    return _text;
                }
                else
                {
                    if(Vat == -2)
                    {
                        return "Brak";
                    }
                    else
                    {
                        return "Zwolnione";
                    }
                }
            }
        }

        public int Vat
        {
            get { return _vat; }
            set { _vat = value; }
        }

        public static List<VatValue> GetAllList()
        {
            // Builds a new list on each call, in ascending rate order with the -1 "zw." entry
            // first. No entry uses -2.
            return new List<VatValue>()
            {
                new VatValue()
                {
                    Text = "zw.",
                    Vat = -1
                },

                new VatValue()
                {
                    Text = "0 %",
                    Vat = 0
                },

                new VatValue()
                {
                    Text = "4 %",
                    Vat = 4
                },

                 new VatValue()
                {
                    Text = "5 %",
                    Vat = 5
                },

                 new VatValue()
                {
                    Text = "8 %",
                    Vat = 8
                },

                new VatValue()
                {
                    Text = "23 %",
                    Vat = 23
                }
            };
        }

        public static string GetTextByValue(int value)
        {
            // Mirrors the list texts: -1 gives "zw.", and any other value is formatted as "value
            // %", so 23 gives "23 %".
            if (value == -1)
                return "zw.";
            else
                return string.Format("{0} %", value);
        }
    }
}
