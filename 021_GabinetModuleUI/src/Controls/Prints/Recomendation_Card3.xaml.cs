/*
 * WPF user control that wires a formatting control to a rich text box and records the box's
 * starting RTF.
 */
using System;
using System.Windows.Controls;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using CommonModule.CustomControls;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for Recomendation_Card3.xaml
    /// </summary>
    public partial class Recomendation_Card3 : System.Windows.Controls.UserControl
    {
        string _currentRtf;
        private bool _lock;
       
        public Recomendation_Card3()
        {
            InitializeComponent();
            // Both controls are created by InitializeComponent, so this link must come after it.
            format1.TextBox = richtextbox1;
            // RTF snapshot taken once, after wiring.
            _currentRtf = richtextbox1.Rtf;
        }
        private void richtextbox1_TextChanged(object sender, EventArgs e)
        {
            
        }
       
        private void richtextbox1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
