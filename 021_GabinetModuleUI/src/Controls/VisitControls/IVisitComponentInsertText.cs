/*
 * Lets a visit component accept a text string to insert.
 */
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.VisitControls
{
    public interface IVisitComponentInsertText
    {
        void InsertText(string text);
    }
}
