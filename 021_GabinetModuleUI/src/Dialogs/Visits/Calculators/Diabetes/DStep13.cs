/*
 * Calculator control whose constructor only builds the designer layout; it adds no validation or
 * data handling.
 */
using System.Windows.Forms;
using renneMex.Controls.Controls;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects.Calculators;
namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
	public partial class DStep13 : CustomCalculatorsControl
	{
		public DStep13()
		{
			InitializeComponent();
		}

	}
}
