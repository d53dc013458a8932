/*
 * Hosts three side-by-side rich-text editors under one shared formatting toolbar and exposes each
 * editor's content as RTF. The toolbar starts bound to the first editor. When any editor gains
 * focus, the Enter handler rebinds the toolbar to it, so formatting commands act on the editor
 * being edited.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;

namespace GabinetModule.UI.Controls.StaffControls
{
    public partial class RecomendationCardWorkPlace : UIControlBase
    {
       


        public RecomendationCardWorkPlace() : 
            base()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so these styles override the border and back colour
            // the designer set.
            setStylesToRichTextBox(wp1RichTextBox);
            setStylesToRichTextBox(wp2RichTextBox);
            setStylesToRichTextBox(wp3RichTextBox);
            this.richTextBoxFormat1.BackgroundColor = System.Drawing.Color.White;
        }




        /// <summary>
        /// Reads and writes the RTF markup of the first editor directly; the second and third
        /// properties follow the same pattern.
        /// </summary>
        public string WorkPlace1Rtf 
        {
            get
            {
                return this.wp1RichTextBox.Rtf;
            }
            set
            {
                this.wp1RichTextBox.Rtf = value;
            }
        }

        public string WorkPlace2Rtf
        {
            get
            {
                return this.wp2RichTextBox.Rtf;
            }
            set
            {
                this.wp2RichTextBox.Rtf = value;
            }
        }


        public string WorkPlace3Rtf
        {
            get
            {
                return this.wp3RichTextBox.Rtf;
            }
            set
            {
                this.wp3RichTextBox.Rtf = value;
            }
        }



        private void setStylesToRichTextBox(ComponentFactory.Krypton.Toolkit.KryptonRichTextBox richTextBox)
        {
            richTextBox.StateActive.Border.Color1 = DefaultSettings.ActiveControlBorder;
            richTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            richTextBox.StateCommon.Border.Rounding = DefaultSettings.CommonRounding;
            richTextBox.StateCommon.Border.Width = 1;
        }



    
        
      


        private void richTextBox_Enter(object sender, EventArgs e)
        {
            ComponentFactory.Krypton.Toolkit.KryptonRichTextBox richTextBoxAS =  sender as ComponentFactory.Krypton.Toolkit.KryptonRichTextBox;
            // Only the three editors are wired to this handler, so the cast yields one of them;
            // rebinding happens only when focus moves to a different editor.
            if(this.richTextBoxFormat1.TextBox!=richTextBoxAS)
                this.richTextBoxFormat1.TextBox = richTextBoxAS;
        }



    }



}
