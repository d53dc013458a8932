using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using LorveZo;

using PluginBase;

namespace LorveZo.Activation
{
  /// <summary>
  /// Implemented by anything that holds an activation licence and lets callers set whether it is
  /// checked.
  /// </summary>
  public interface ILicenceKeeper
  {
    ActivationLicence GetActivationLicence();
    void SetCheckedState(bool checkedState);
  }

  /// <summary>
  /// Delegat do puszczenia informacji o zaznaczeniu gabinetu
  /// </summary>
  /// <param name="sender"></param>
  /// <param name="isChecked"></param>
  public delegate void LicenceCheckedChanged(ILicenceKeeper sender, bool isChecked);
}
