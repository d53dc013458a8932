using System.Linq;

namespace NFZ
{
    /// <summary>
    /// Ustawienia funkcji NFZUmowa.ZwrocLiczby().
    /// </summary>
    public class NFZUmowaReturnSettings
    {
        /// <summary>
        /// Sposób grupowania wyników.
        /// </summary>
        public enum GroupType { None, Month }

        /// <summary>
        /// Sposób grupowania wyników domyślny --- brak grupowania. 
        /// Rezultat będzie dotyczył pełnych wartosci z lat.
        /// </summary>
        public GroupType Group { get; private set; }

        /// <summary>
        /// Numer miesiąca, od którego grupujemy dane jako int.
        /// </summary>
        int groupFrom;

        /// <summary>
        /// Numer miesiąca, na którym kończą się dane na grupa jako int.
        /// </summary>
        int groupTo;

        /// <summary>
        /// Konstruktor klasy z domyślnymi priorytetami zwracanych wyników.
        /// </summary>
        public NFZUmowaReturnSettings()
        {
            // The default is no grouping; groupFrom and groupTo stay 0 until a month range is set.
            SetGroupByDisable();
        }

        /// <summary>
        /// Gdy ustawione jest grupowanie w miesiącu (dla roku) funkcja zwróci wartosci miesięczne.
        /// Zwraca całe lata.
        /// </summary>
        public void SetGroupByYear()
        {
            // Despite the name, this turns on monthly grouping across months 1 to 12 inclusive.
            SetGroupByMonth(1, 12);
        }

        /// <summary>
        /// Wyłącza grupowanie na miesiące.
        /// Wyniki będą dotyczyły całego roku.
        /// </summary>
        public void SetGroupByDisable()
        {
            // Leaves groupFrom and groupTo unchanged; they only matter while Group is Month.
            Group = GroupType.None;
        }

        /// <summary>
        /// Gdy ustawione jest grupowanie w miesiącu (dla roku) funkcja zwróci wartosci miesięczne.
        /// </summary>
        /// <param name="from">Miesiąc, od którego zwracane będą dane (include).</param>
        /// <param name="to">Miesiąc, do którego zwracane beda dane (include).</param>
        private void SetGroupByMonth(int from, int to)
        {
            // The month bounds are stored as given, with no range check.
            Group = GroupType.Month;
            this.groupFrom = from;
            this.groupTo = to;
        }
    }
}
