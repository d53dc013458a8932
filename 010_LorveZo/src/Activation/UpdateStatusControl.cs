using System.Drawing;
using System.Windows.Forms;
using renneMex.Icons;

namespace LorveZo.Activation
{
    /// <summary>One line of Step5's summary: a module and how its update ended.</summary>
    public partial class UpdateStatusControl : UserControl
    {
        public UpdateStatusControl()
        {
            InitializeComponent();
        }

        public void SetModuleInfo(UpdateModuleInfo info)
        {
            SetModuleInfo(info.AssemblyName, info.AssemblyImage, info.Status);
        }

        public void SetModuleInfo(string name, Image image, UpdateModuleStatus status)
        {
            modulePicture.Image = image;
            nameLabel.Text = name;
            switch (status)
            {
                case UpdateModuleStatus.OK:
                    statusLabel.Values.Image = MPIcons.Symbol_Check16_16;
                    statusLabel.Text = "Dane zostały zaktualizowane.";
                    break;
                case UpdateModuleStatus.DOWNLOAD_ERROR:
                    statusLabel.Values.Image = MPIcons.Symbol_Error_16;
                    statusLabel.Text = "Błąd podczas pobierania danych.";
                    break;
                case UpdateModuleStatus.ACTION_ERROR:
                    statusLabel.Values.Image = MPIcons.Symbol_Error_16;
                    statusLabel.Text = "Błąd podczas przetwarzania danych.";
                    break;
                case UpdateModuleStatus.CANCEL:
                    statusLabel.Values.Image = MPIcons.Symbol_Warning_16;
                    statusLabel.Text = "Aktualizacja została anulowana.";
                    break;
                case UpdateModuleStatus.WARNING:
                    statusLabel.Values.Image = MPIcons.Symbol_Warning_16;
                    statusLabel.Text = "Aktualizacja zakończona z ostrzeżeniami.";
                    break;
                case UpdateModuleStatus.WRONGHW:
                    statusLabel.Values.Image = MPIcons.Symbol_Error_16;
                    statusLabel.Text = "Licencja jest przypisana do innego komputera.";
                    break;
                default:
                    statusLabel.Values.Image = null;
                    statusLabel.Text = "Dane nie były aktualizowane.";
                    break;
            }
        }
    }
}
