/*
 * Holds calculator output as one step result per integer key, each step with a formula string,
 * empty by default, and a map from string names to string values.
 */
using System.Collections.Generic;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public class CalculatorResultsCollection
    {
        public Dictionary<int, CalculatorStepResult> CalculatorResults = new Dictionary<int, CalculatorStepResult>();
    }

    public class CalculatorStepResult
    {
        public Dictionary<string, string> Values = new Dictionary<string, string>();
        public string Formula = "";
    }

}
