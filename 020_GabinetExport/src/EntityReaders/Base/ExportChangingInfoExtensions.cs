/*
 * Finds, in an array already in chronological order, the entry at which the final value was first
 * set; it does not sort the array.
 */
using System.Linq;
using System.Collections.Generic;

namespace GabinetExport.EntityReaders.Base
{
    public static class ExportChangingInfoExtensions
    {
        public static ExportChangingInfo<T> GetLastChange<T>(this ExportChangingInfo<T>[] changes)
        {
            if (changes == null || changes.Length == 0)
            {
                return null;
            }
            else if (changes.Length == 1)
            {
                return changes[0];
            }
            
            // For values 1, 1, 2, 2 the result moves only when a value differs, so the third entry
            // is returned; null entries are skipped, and a null first entry is replaced by the
            // next non-null one.
            var result = changes[0];

            foreach (var changingInfo in changes.Skip(1))
            {
                if (result == null && changingInfo != null)
                {
                    result = changingInfo;
                }
                else if ((changingInfo != null) && (!EqualityComparer<T>.Default.Equals(result.Value, changingInfo.Value)))
                {
                    result = changingInfo;
                }
            }
            return result;
        }
    }
}
