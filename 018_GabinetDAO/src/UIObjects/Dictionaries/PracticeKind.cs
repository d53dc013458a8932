/*
 * Dictionary entry type adding nothing to BaseSelectableDictionaryData beyond a constructor.
 */
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
	public class PracticeKind : BaseSelectableDictionaryData
	{
		public PracticeKind() : base() { }
	}
}
