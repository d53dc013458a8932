/*
 * Loads calculator definitions from the database and evaluates a user's answers against them.
 * Active calculators are cached once in a static list that GetAll fills on first use, and
 * GetCalculatorById reads from that list except for one id, which it queries directly.
 * SaveStepResult stores answers per step number as name-to-text entries. GetStepValue and
 * GetValueByName read them back, and GetValueByName also expands bracketed names inside formulas
 * and evaluates them with RPNManager. GetSummary builds a one-line display per step, and
 * GetReverseResult supplies the final result by picking the first result whose conditions
 * MatchCondition accepts. Nearly every method catches its own exceptions and returns a neutral
 * value such as null, an empty string or zero.
 */
using GabinetDAO.UIObjects.Calculators;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;




namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public class CalculatorsManager
    {
        /// <summary>
        /// Shared by every caller for the life of the process; null means not loaded yet, so a
        /// failed load leaves it null and the next GetAll call tries again.
        /// </summary>
        private static List<DbCalculator> _calculators;

        /// <summary>
        /// Replaces the cache with every row whose active flag is true, mapping each row into a
        /// DbCalculator. ToList runs the whole query before the context is disposed. On any error
        /// the exception is logged and the cache keeps its previous value.
        /// </summary>
        private static void CacheAll()
        {
            try
            {
                 using (GabinetDB.gabonetEntities gabonetEntities1 = ContextManager.GetContext())
                {
                    _calculators = ( from c in gabonetEntities1.calculators
                                    where c.active == true
                                    select new DbCalculator()
                                    {
                                        Active = c.active == null ? false : c.active.Value,
                                        Description = c.description,
                                        Id = c.id,
                                        Name = c.name,
                                        ObjectAsString = c.content
                                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in CalculatorsManager.CacheAll");
            }
        }


        /// <summary>
        /// Returns the cached list itself, not a copy, so all callers share it; returns null while
        /// loading keeps failing.
        /// </summary>
        public static List<DbCalculator> GetAll()
        {
            try
            {
                if (_calculators == null)
                {
                    CacheAll();
                }

                return _calculators;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in CalculatorsManager.GetAll");
                return null;
            }
        }

        public static DbCalculator GetCalculatorById(int id)
        {
            try
            {
                // Id 4 bypasses the cache and takes the first calculator whose name contains
                // SCORE, read fresh from the database whatever its active flag; the returned row's
                // own Id need not be 4.
                if (id == 4)
                {
                    using(GabinetDB.gabonetEntities gabonetEntities1 = ContextManager.GetContext())
                    {
                        DbCalculator calc = (from c in gabonetEntities1.calculators
                                        where c.name.Contains("SCORE")
                                       select new DbCalculator()
                                       {
                                           Active = c.active == null ? false : c.active.Value,
                                           Description = c.description,
                                           Id = c.id,
                                           Name = c.name,
                                           ObjectAsString = c.content
                                       }).FirstOrDefault();

                        return calc;
                    }

                }

                // Other ids are looked up in the cache, so an inactive or unknown id yields null.
                if (GetAll() != null)
                    return GetAll().Where(c => c.Id == id).FirstOrDefault();

                return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex,"Error in CalculatorsManager.GetCalculatorById");
                return null;
            }
        }

        /// <summary>
        /// Copies each step's title and id and adds a one-line SummaryValue describing its answers,
        /// then attaches the final result from GetReverseResult. Each element's stored answer
        /// overwrites SummaryValue, so the step shows the last element's answer. The first element
        /// with no stored answer sets a dash and stops that step. Any error returns null, for
        /// example a step id that is not an integer.
        /// </summary>
        public static CalculatorSummary GetSummary(Calculator calculator, CalculatorResultsCollection results)
        {
            try
            {
                List<Step> steps = new List<Step>();
                foreach (Step s in calculator.Steps)
                {
                    Step newStep = new Step();
                    steps.Add(newStep);
                    newStep.Title = s.Title;
                    newStep.Id = s.Id;

                    foreach(CalculatorElement el in s.Elements)
                    {
                        // Step ids are text in the definition but integer keys in the stored
                        // results, hence the parse.
                        string currValue = GetStepValue(el.Id, int.Parse(s.Id), results); 
                        if(currValue.Equals(""))
                        {
                            newStep.SummaryValue = "-";
                            break;
                        }

                        if (el is ValueInput)
                        {
                            ValueInput val = (ValueInput)el;
                            if (string.IsNullOrEmpty(val.UnitName))
                            { 
                                newStep.SummaryValue = currValue;
                            }
                            else
                            {
                                // The chosen unit is saved as its own answer under the element's
                                // UnitName in the same step. Example: value 70 with a unit id
                                // whose unit is titled kg gives 70 kg. When no unit was chosen,
                                // the default unit's title is used; an unknown unit id shows the
                                // bare number.
                                string currUnit = GetStepValue(val.UnitName, int.Parse(s.Id), results);
                                if(string.IsNullOrEmpty(currUnit))
                                {
                                    UnitValue defaultUnit = val.Units.Where(c => c.IsDefault).FirstOrDefault();
                                    if (defaultUnit != null)
                                        newStep.SummaryValue = string.Format("{0} {1}", currValue, defaultUnit.Title);
                                    else
                                    {
                                        newStep.SummaryValue = currValue;
                                    }
                                }
                                else
                                {
                                    UnitValue currValElement = val.Units.Where(c => c.Id == currUnit).FirstOrDefault();
                                    if(currValElement != null)
                                    {
                                        newStep.SummaryValue = string.Format("{0} {1}", currValue, currValElement.Title);
                                    }
                                    else
                                    {
                                        newStep.SummaryValue = currValue;
                                    }
                                }
                            }
                        }
                        else if(el is ChoiceList)
                        {
                            ChoiceList choice = (ChoiceList)el;
                            // A choice answer may carry a second part after the separator; only
                            // the part before it is the choice id used to find the title.
                            if(currValue.Contains("|||"))
                            {
                                currValue = currValue.Substring(0, currValue.IndexOf("|||"));
                            }
                            SingleChoiceValue currValElement = choice.Values.Where(c => c.Id == currValue).FirstOrDefault();
                            if (currValElement != null)
                            {
                                newStep.SummaryValue = currValElement.Title;
                            }
                            else
                            {
                                newStep.SummaryValue = "-";
                            }
                        }
                    }
                }
                CalculatorSummary summary = new CalculatorSummary()
                {
                    FinalResult = GetReverseResult(calculator, results),
                    Steps = steps
                };

                return summary;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Walks the results in order and returns the first one for which every condition block
        /// matches. The returned list holds that result's title and, when ReturnValue is set, the
        /// last computed value followed by ReturnUnit. A result with null Values is skipped. If any
        /// needed value is missing, the method returns a one-item prompt list; with no match, or on
        /// error, it returns a list holding one empty string.
        /// </summary>
        public static List<string> GetReverseResult(Calculator calculator, CalculatorResultsCollection results)
        {
            try
            {
                // Each variable is resolved once per call, because several results usually test
                // the same formula.
                Dictionary<string, string> cachedValues = new Dictionary<string, string>();
                string variable;
                string currentValue = string.Empty;
                foreach (Result result in calculator.Results.ResultsList)
                {
                    bool cond = true;
                    if (result.Values != null)
                    {
                        foreach (Values v in result.Values)
                        {
                            // A formula set on the whole results section overrides every block's
                            // own formula.
                            if (!string.IsNullOrEmpty(calculator.Results.Formula))
                            {
                                variable = calculator.Results.Formula;
                            }
                            else
                            {
                                variable = v.Formula;
                            }

                            if (cachedValues.ContainsKey(variable))
                            {
                                currentValue = cachedValues[variable];
                            }
                            else
                            {
                                // The scale kind makes GetValueByName return the part after the
                                // separator in stored answers instead of the part before it.
                                currentValue = GetValueByName(variable, results, (calculator.Results.Kind != null && calculator.Results.Kind.Equals("scale")));
                                cachedValues.Add(variable, currentValue);
                            }
                            
                            if (string.IsNullOrEmpty(currentValue))
                            {
                                return new List<string> {"Uzupełnij wszystkie dane."};
                            }

                            if (!MatchCondition(currentValue, v))
                            {
                                cond = false;
                            }
                        }
                        if (cond)
                        {
                            List<string> r1 = new List<string>();
                            r1.Add(result.Title);

                            if (!string.IsNullOrEmpty(calculator.Results.ReturnValue))
                            {
                                // currentValue is the value of the last block checked for this
                                // result.
                                r1.Add(currentValue + " " + calculator.Results.ReturnUnit);
                            }
                            return r1;
                        }
                    }
                }
                return new List<string> {""};
            }
            catch (Exception)
            {
                return new List<string> { "" };
            }
        }


        /// <summary>
        /// Resolves a name against the stored answers, scanning steps in dictionary order and
        /// returning the first hit. A name starting with F_ evaluates the step's Formula, and a
        /// name containing two or more opening brackets is itself treated as an expression. In both
        /// cases each [name] is resolved recursively, replaced with its value and computed by
        /// RPNManager; only a positive result is returned, formatted with two decimals. Otherwise
        /// the brackets are stripped and the name is looked up in the step's values. Returns an
        /// empty string when nothing is found, when any nested name is empty, or on error, such as
        /// a name shorter than two characters.
        /// </summary>
        public static string GetValueByName(string variable, CalculatorResultsCollection results, bool withWeight)
        {
            try
            {
                if (results.CalculatorResults != null)
                {
                    // zmienna formulers
                    string pattern = @"(\[)(.*?)(\])";
                    // Group 2 captures the text between each pair of brackets, matched lazily so
                    // that [a] [b] yields two separate names.
                    Regex rg = new Regex(pattern);

                    foreach (KeyValuePair<int, CalculatorStepResult> step in results.CalculatorResults)
                    {
                        CalculatorStepResult stepResult = step.Value;

                        if (variable.Substring(0, 2).Equals("F_"))
                        {
                            string formula = stepResult.Formula;

                            foreach (Match m in rg.Matches(formula))
                            {
                                string value = GetValueByName(m.Groups[2].Value, results, withWeight);
                                if (value.Equals(""))
                                    return "";

                                formula = formula.Replace("[" + m.Groups[2].Value + "]", value);
                            }

                            double res = RPNManager.calcRPN(formula);
                            // A zero or negative result is not returned; the plain lookup below
                            // then runs for this step and the steps after it.
                            if (res > 0)
                            {
                                return res.ToString("0.00");
                            }
                        }
                        else if (variable.Contains("[") && variable.IndexOf('[') != variable.LastIndexOf('['))//zmienna z jednostka
                        {
                            // Example: [a] [b] * with a stored as 2 and b as 3 becomes 2 3 *,
                            // which evaluates to 6 and returns 6.00.
                            foreach (Match m in rg.Matches(variable))
                            {
                                string value = GetValueByName(m.Groups[2].Value, results, withWeight);
                                if (value.Equals(""))
                                    return "";

                                variable = variable.Replace("[" + m.Groups[2].Value + "]", value);
                            }

                            double res = RPNManager.calcRPN(variable);
                            if (res > 0)
                            {
                                return res.ToString("0.00");
                            }
                        }

                        if (stepResult.Values != null)
                        {
                            if (variable.Contains("["))
                            {
                                variable = variable.Replace("[", "").Replace("]", "");
                               
                            }

                            if (stepResult.Values.ContainsKey(variable))
                            {
                                string val = stepResult.Values[variable];
                                // A stored answer of the form first|||second yields the second
                                // part when withWeight is set and the first part otherwise.
                                if (val.Contains("|||"))
                                {
                                    if (withWeight)
                                        return val.Substring(val.IndexOf("|||") + 3);
                                    else
                                        return val.Substring(0, val.IndexOf("|||"));
                                }
                                else
                                {
                                    return val;
                                }
                            }
                        }

                    }
                }
            return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Tests one value against a block of Value entries. With Kind "and", every entry with a
        /// ResultValue must hold, and the first failure returns false; otherwise the first entry
        /// that holds returns true. Entries with an empty ResultValue are ignored, and a block with
        /// no non-empty entries matches anything. Example: an "and" block with GE 18 and L 65
        /// matches 30; without "and", entries 1 and 2 match 2.0 through the second entry. Any
        /// exception yields false.
        /// </summary>
        private static bool MatchCondition(string currentValue, Values values)
        {
            try
            {
                bool andCond = false;
                bool res = false;
                bool hasValue = false;

                if (values.Kind != null && values.Kind.Equals("and"))
                {
                    andCond = true;
                    res = true;
                }

                foreach (Value val in values.ResultValues)
                {
                    if (!string.IsNullOrEmpty(val.ResultValue))
                    {
                        hasValue = true;
                        if (string.IsNullOrEmpty(val.Type))
                        {
                            double resultNumber = -1;
                            double currentNumber = -1;
                            // isDecimal is cleared if either side fails to parse, so numeric
                            // equality is tried only when both sides are numbers.
                            bool isDecimal = true;
                            if (!double.TryParse(val.ResultValue.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out resultNumber))
                            {
                                isDecimal = false;
                            }

                            if (!double.TryParse(currentValue.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out currentNumber))
                            {
                                isDecimal = false;
                            }

                            // Equality matches either as text or as the same number, e.g. "2" and
                            // "2.0".
                            res = currentValue == val.ResultValue || (
                                        currentNumber != -1 && isDecimal && resultNumber == currentNumber);
                            if (res && !andCond)
                            {
                                break;
                            }

                        }
                        else
                        {
                            // Typed entries compare numbers: GE, LE, L and G mean
                            // greater-or-equal, less-or-equal, less and greater, and any other
                            // type means equal. Commas are read as decimal points on both sides.
                            double normVal = -1;
                            double compVal = -1;

                            double.TryParse(val.ResultValue.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out normVal);
                            double.TryParse(currentValue.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out compVal);

                            if (normVal != -1 && compVal != -1)
                            {
                                
                                if (val.Type.Equals("GE"))
                                {
                                    res = compVal >= normVal;
                                }
                                else if (val.Type.Equals("LE"))
                                {
                                    res = compVal <= normVal;
                                }
                                else if (val.Type.Equals("L"))
                                {
                                    res = compVal < normVal;
                                }
                                else if (val.Type.Equals("G"))
                                {
                                    res = compVal > normVal;
                                }
                                else
                                {
                                    res = compVal == normVal;
                                }
                            }
                            else if (andCond)
                            {
                                res = false;
                                break;
                            }
                        }
                       
                        if(andCond && !res)
                        {
                            return false;
                        }
                        else
                        {
                            if(!andCond)
                            {
                                if(res)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                if(!hasValue)
                {
                    return true;
                }
                // In the "or" case res is always false here, because any hit has already returned
                // true.
                return res;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Creates the results dictionary and the step entry on demand, then adds the answer under
        /// the given name or overwrites the earlier answer. Errors are swallowed, so a failed save
        /// leaves nothing behind.
        /// </summary>
        public static void SaveStepResult(string variable, string value, int step, CalculatorResultsCollection results)
        {
            try
            {
                if (results.CalculatorResults == null)
                {
                    results.CalculatorResults = new Dictionary<int, CalculatorStepResult>();

                }
                CalculatorStepResult currStep = null;

                if (results.CalculatorResults.ContainsKey(step))
                {
                    currStep = results.CalculatorResults[step];
                }
                else
                {
                    currStep = new CalculatorStepResult();
                    results.CalculatorResults.Add(step, currStep);
                }

                if (!currStep.Values.ContainsKey(variable))
                {
                    currStep.Values.Add(variable, value);
                }
                else
                {
                    currStep.Values[variable] = value;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts an answer into the element's default unit. It finds the step by its id text and
        /// the ValueInput by name, then reads the unit chosen under UnitName. For a non-default
        /// unit it substitutes the answer for [] in that unit's ReverseRatio and evaluates the
        /// result. Example: ReverseRatio [] 1000 / with answer 2500 gives 2.5. No chosen unit, or
        /// the default unit, returns the parsed answer unchanged. A missing step, element or unit,
        /// or any error, returns 0.
        /// </summary>
        public static double GetValueInDefaultUnit(string currValue, int step, CalculatorResultsCollection results, string variableName, Calculator calculator)
        {
            try
            {
                if (calculator != null && calculator.Steps !=null)
                {
                    Step s = calculator.Steps.Where(c => c.Id == step.ToString()).FirstOrDefault();
                    if(s != null)
                    {
                        CalculatorElement el = s.Elements.Where(c => c.Id == variableName).FirstOrDefault();
                        if(el != null && el is ValueInput)
                        {
                            ValueInput val = (ValueInput)el;
                            string currunit = GetStepValue(val.UnitName, step, results);
                            if (currunit == "")
                                return double.Parse(currValue);
                            UnitValue unitValue = val.Units.Where(c => c.Id == currunit).FirstOrDefault();
                            if(unitValue != null)
                            {
                                if (unitValue.IsDefault)
                                    return double.Parse(currValue);
                                string formula = unitValue.ReverseRatio.Replace("[]", currValue);
                                return RPNManager.calcRPN(formula);
                            }
                        }
                    }
                }

                return 0;
            }
            catch(Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the raw stored text, including any part after the separator, or an empty string
        /// when the step or name has no answer.
        /// </summary>
        public static string GetStepValue(string variable, int step, CalculatorResultsCollection results)
        {
            try
            {
                if(results.CalculatorResults !=null && results.CalculatorResults.ContainsKey(step) && results.CalculatorResults[step].Values.ContainsKey(variable))
                {
                    return results.CalculatorResults[step].Values[variable];
                }
                return "";
            }
            catch(Exception)
            {
                return "";
            }
        }
    }
}
