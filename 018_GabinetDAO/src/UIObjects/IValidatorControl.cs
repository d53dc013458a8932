/*
 * Defines a validation contract: Validate returns a bool and receives a message list to fill.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace GabinetDAO.UIObjects
{
    public interface IValidatorControl
    {
        bool Validate(List<string> messages);
    }
}
