/*
 * Adds a hierarchy level and an integer selectable marker to a dictionary entry, and builds
 * display text indented to show the level.
 */
namespace GabinetObjects.Base
{
    public class BaseSelectableDictionaryData : BaseDictionaryData
    {
        private int _level;
        private int _selectable;

        /// <summary>
        /// Levels 1 to 3 give "Code-Name" indented by zero, two or four spaces; any other level,
        /// including 0, shows only Name.
        /// </summary>
        public string TextToDisplay
        {
            get
            {
                if (Level == 1)
                {
                    return $"{Code}-{Name}";
                }
                if (Level == 2)
                {
                    return $"  {Code}-{Name}";
                }
                if (Level == 3)
                {
                    return $"    {Code}-{Name}";
                }
                return Name;
            }
        }

        public int Selectable
        {
            get { return _selectable; }
            set { _selectable = value; }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }
    }
}
