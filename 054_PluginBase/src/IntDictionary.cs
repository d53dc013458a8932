using System.Collections.Generic;

namespace PluginBase
{
    /// <summary>
    /// Whole numbers in Polish words, e.g. for the quantity of a prescribed item written out
    /// in full ("sto dwadzieścia").
    /// </summary>
    public static class IntDictionary
    {
        static readonly string[] Units = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć",
            "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        static readonly string[] Tens = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        static readonly string[] Hundreds = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };

        public static string ConvertToString(int value)
        {
            if (value == 0)
                return "zero";
            if (value < 0)
                return "minus " + ConvertToString(-value);

            List<string> words = new List<string>();
            int thousands = value / 1000;
            if (thousands == 1)
                words.Add("tysiąc");
            else if (thousands > 1)
            {
                words.Add(ConvertToString(thousands));
                int last = thousands % 10, lastTwo = thousands % 100;
                words.Add(last >= 2 && last <= 4 && (lastTwo < 12 || lastTwo > 14) ? "tysiące" : "tysięcy");
            }
            int rest = value % 1000;
            words.Add(Hundreds[rest / 100]);
            rest %= 100;
            if (rest < 20)
                words.Add(Units[rest]);
            else
            {
                words.Add(Tens[rest / 10]);
                words.Add(Units[rest % 10]);
            }
            return string.Join(" ", words.FindAll(w => w.Length > 0));
        }
    }
}
