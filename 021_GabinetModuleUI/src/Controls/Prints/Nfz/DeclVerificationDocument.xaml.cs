/*
 * Code-behind for a user control whose content comes entirely from its XAML; the constructor only
 * loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace GabinetModule.UI.Controls.Prints.Nfz
{
	/// <summary>
	/// Interaction logic for DeclVerificationDocument.xaml
	/// </summary>
	public partial class DeclVerificationDocument : UserControl
	{
		public DeclVerificationDocument()
		{
			this.InitializeComponent();
		}
	}
}
