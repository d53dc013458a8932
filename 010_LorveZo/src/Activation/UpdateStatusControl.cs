using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Icons;

namespace LorveZo.Activation
{
    /// <summary>One line of Step5's summary: a module and how its update ended.</summary>
    public class UpdateStatusControl : UserControl
    {
        private readonly PictureBox _picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Size = new Size(32, 32), Location = new Point(2, 2) };
        private readonly KryptonLabel _name = new KryptonLabel { AutoSize = true, Location = new Point(40, 2) };
        private readonly KryptonLabel _status = new KryptonLabel { AutoSize = true, Location = new Point(40, 18) };

        public UpdateStatusControl()
        {
            Size = new Size(480, 36);
            Controls.AddRange(new Control[] { _picture, _name, _status });
        }

        public void SetModuleInfo(UpdateModuleInfo info)
        {
            SetModuleInfo(info.AssemblyName, info.AssemblyImage, info.Status);
        }

        public void SetModuleInfo(string name, Image image, UpdateModuleStatus status)
        {
            _picture.Image = image;
            _name.Text = name;
            switch (status)
            {
                case UpdateModuleStatus.OK:
                    _status.Values.Image = MPIcons.Symbol_Check16_16;
                    _status.Text = "Dane zostały zaktualizowane.";
                    break;
                case UpdateModuleStatus.DOWNLOAD_ERROR:
                    _status.Values.Image = MPIcons.Symbol_Error_16;
                    _status.Text = "Błąd podczas pobierania danych.";
                    break;
                case UpdateModuleStatus.ACTION_ERROR:
                    _status.Values.Image = MPIcons.Symbol_Error_16;
                    _status.Text = "Błąd podczas przetwarzania danych.";
                    break;
                case UpdateModuleStatus.CANCEL:
                    _status.Values.Image = MPIcons.Symbol_Warning_16;
                    _status.Text = "Aktualizacja została anulowana.";
                    break;
                case UpdateModuleStatus.WARNING:
                    _status.Values.Image = MPIcons.Symbol_Warning_16;
                    _status.Text = "Aktualizacja zakończona z ostrzeżeniami.";
                    break;
                case UpdateModuleStatus.WRONGHW:
                    _status.Values.Image = MPIcons.Symbol_Error_16;
                    _status.Text = "Licencja jest przypisana do innego komputera.";
                    break;
                default:
                    _status.Values.Image = null;
                    _status.Text = "Dane nie były aktualizowane.";
                    break;
            }
        }
    }
}
