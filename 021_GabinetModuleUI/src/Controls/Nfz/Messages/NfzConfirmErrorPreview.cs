/*
 * Fills one error row from an NfzMessageError: the code label, an icon chosen by problem type, and
 * a wrapping description label whose maximum size follows the control's current size.
 */
using System;
using renneMex.Icons;
using NfzMessages.Messages;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    public partial class NfzConfirmErrorPreview : System.Windows.Forms.UserControl
    {
        public NfzConfirmErrorPreview()
        {
            InitializeComponent();
        }

        public void LoadData(NfzMessageError error)
        {
            visitSetIDLabel.Text = error.Code;
            switch (error.ProblemType)
            {
                case NfzMessageError.ProblemTypes.Error:
                    visitSetStatusPictureBo.Image = MPIcons.Symbol_Error_16;
                    break;
                case NfzMessageError.ProblemTypes.Warning:
                    visitSetStatusPictureBo.Image = MPIcons.Symbol_Warning_16;
                    break;
                case NfzMessageError.ProblemTypes.Information:
                    visitSetStatusPictureBo.Image = MPIcons.Symbol_Information_16;
                    break;
                // Any other problem type throws here, after the code label has already been set.
                default:
                    throw new ArgumentOutOfRangeException();
            }
            descriptionWrapLabel.Text = error.Description;

            // Width and Height are read now, so at the designer size of 423 by 104 the cap is 373
            // by 59.
            descriptionWrapLabel.MaximumSize = new System.Drawing.Size(Width - 50, Height - 45);
        }
    }
}
