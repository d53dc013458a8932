/*
 * Evaluates a space-separated postfix expression into a double for the calculator formulas and
 * unit conversions. calcRPN pushes each number onto a stack and applies every operator recognized
 * by nextIsOperator to the top two values, returning whatever ends up on top.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public class RPNManager
    {
        /// <summary>
        /// Recognizes six operator tokens; # is a root, so a b # gives the b-th root of a.
        /// </summary>
        public static bool nextIsOperator(string next)
        {
            return next.Equals("+") || next.Equals("-") || next.Equals("*") || next.Equals("/") || next.Equals("#") || next.Equals("^");
        }
        public static double calcRPN(string input)
        {
            input = input.Trim();
            string token;
            Stack<double> stack = new Stack<double>();
            // Splits on single spaces, so doubled spaces produce empty tokens, which fail to parse
            // and are skipped like any other unreadable token.
            List<string> inputArray = input.Split(" ".ToArray()).ToList();

            for (int i = 0; i < inputArray.Count; i++)
            {
                token = inputArray[i];
                if (nextIsOperator(token))
                {
                    // An operator is ignored when fewer than two operands are on the stack.
                    if (stack.Count > 1)
                    {
                        if (token.Equals("+"))
                        {
                            stack.Push(stack.Pop() + stack.Pop());
                        }
                        else if (token.Equals("-"))
                        {
                            // The first pop is the right operand, so a b - gives a minus b; for
                            // example, 8 3 - gives 5.
                            stack.Push(-stack.Pop() + stack.Pop());
                        }
                        else if (token.Equals("*"))
                        {
                            stack.Push(stack.Pop() * stack.Pop());
                        }
                        else if (token.Equals("/"))
                        {
                            double b = stack.Pop();
                            double a = stack.Pop();
                            // Division by zero pushes nothing, so both operands are dropped.
                            if (b != 0)
                            {
                                stack.Push(a / b);
                            }
                        }
                        else if (token.Equals("#"))
                        {
                            double b = stack.Pop();
                            double a = stack.Pop();

                            // A negative base drops both operands; for example, 27 3 # gives 3.
                            if (a >= 0)
                                stack.Push(Math.Pow(a, (1 / b)));
                        }
                        else if (token.Equals("^"))
                        {
                            double b = stack.Pop();
                            double a = stack.Pop();
                            stack.Push(Math.Pow(a, b));
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Parsing uses the current culture, so which decimal separator is accepted
                        // depends on it.
                        stack.Push(double.Parse(token));
                    }
                    catch (Exception) 
                    {
                    }
                }
            }
            int size = stack.Count;

            // Returns the top of the stack, ignoring anything below it, or 0 when the input was
            // empty or nothing in it parsed.
            if (size > 0)
            {
                return stack.Pop();
            }
            else
            {
                return 0;
            }
        }
    }
}
