using System;
using System.Text.RegularExpressions;

namespace ValdeZa
{
    class PolynomialIntegrator
    {
        public double DeltaQ; //Change in heat
        public double Pow; //Power
        public PolynomialIntegrator() {
            DeltaQ = 0; Pow=0;
        }

        /// <summary>
        /// Takes a string representation of a double beginning with + or - and converts it to an actual double.
        /// </summary>
        /// <param name="input">a string representation of a double containing the +/- sign</param>
        /// <param name="outvalue">the double output</param>
        public void ParsePlusMinus(string input, ref double outvalue) { //returns the appropriate negative/positive double value.
            // A leading sign is stripped and applied by hand; a sign alone stands for 1. An empty
            // input makes Substring throw.
            if (input == "+" || input == "-") input += "1";
            if (input.Substring(0, 1) == "+") outvalue = Convert.ToDouble(input.Substring(1));
            else if (input.Substring(0, 1) == "-") outvalue = Convert.ToDouble(input.Substring(1)) * -1;
            else outvalue = Convert.ToDouble(input);
        }
       /// <summary>
       /// Calculates the polynomial expression and finds the area under it (integrates it).
       /// </summary>
       /// <param name="expression">The polynomial expression (i.e. Ax^n + Bx^n-1 .... Cx + D form)</param>
       /// <param name="T2">New temperature</param>
       /// <param name="T1">Old temperature</param>
       /// <param name="t2">New time</param>
       /// <param name="t1">Old time</param>
        public void IntegrateAndCalculate(string expression, double T2, double T1, double t2, double t1) { //Finds the area created by the expression given, the upper limits T2 and lower limit T1. t2 and t1 are for calculating d/dt.
            // Reset first so results from an earlier call never carry over.
            DeltaQ = 0; Pow = 0;
            if (expression != "") {
                expression = Regex.Replace(expression, @"x(?!\^)", "x^1"); // A bare x (Cx) is x^1.
                double[] Coefs = new double[50]; //Extremely high limit on the amount of terms
                int[] Exponents = new int[50];
                char[] PlusMinus = { '+', '-' };
                // Every x marks one term, so the count is the length lost by removing them.
                int NumIncTerms = expression.Length - expression.Replace("x", "").Length; //Calculates how many 'x's are in the expression. One 'x' represents a term.
                if (NumIncTerms != 0) { //If the input is not a constant... (take it as an actual constant if it is)
                    bool ConstantTerm; //False if there is no constant term. Helpful for datasets with only one degree term (ax). Example, making a linear function from data.
                    // A sign after the last x means a constant term follows it.
                    if (expression.LastIndexOf('+') > expression.LastIndexOf('x') || expression.LastIndexOf('-') > expression.LastIndexOf('x')) ConstantTerm = true;
                    else ConstantTerm = false;
                    int[] XIndexes = new int[50];
                    int LastFoundIndex=-1; // so that an x at index 0 is found too
                    for (int i = 0; i < NumIncTerms; i++) { //Get the indexes of all of the x's in the string.
                        LastFoundIndex = expression.IndexOf("x", LastFoundIndex+1); //Gets the next first index of character'x'
                        XIndexes[i] = LastFoundIndex;
                    }
                    int LastX=0;
                    for (int i=0; i < NumIncTerms; i++) { //Gets the individual coefficients and exponents.
                        // A term with no text before its x gets a coefficient of 1.
                        if (expression.Substring(LastX, XIndexes[i] - LastX) != "")
                        {
                            ParsePlusMinus(expression.Substring(LastX, XIndexes[i] - LastX), ref Coefs[i]);
                        }
                        else Coefs[i] = 1;
                        LastX = XIndexes[i]; //take note of the last index of a found X
                        // With no constant term, the last exponent runs to the end of the string,
                        // so there is no sign to stop at.
                        if (i == NumIncTerms - 1 && !ConstantTerm) Exponents[i] = Convert.ToInt32(expression.Substring(LastX + 2)); //Account for the constant term.
                        else Exponents[i] = Convert.ToInt32(expression.Substring(LastX  + 2,expression.IndexOfAny(PlusMinus,LastX+2)-(LastX+2)));
                           
                        // Jump past the "x^" and the exponent digits so the next slice starts at
                        // the sign of the next term. Example: in "3x^2+5" the x is at 1, so LastX
                        // becomes 1+2+1=4, the '+'. This relies on the exponent being written
                        // exactly as int.ToString() prints it.
                        LastX = LastX + 2 + Exponents[i].ToString().Length; //Move LastX to the end of the 'x^#' factor.

                    }
                    for (int i = 0; i < NumIncTerms; i++) { //Evaluates the antiderivative at the upper and lower T-limits and finds the total change in Q.
                        // Each term c*x^n integrates to c/(n+1)*(T2^(n+1) - T1^(n+1)). Example:
                        // 3x^2 from T1=0 to T2=2 gives 1*(8-0)=8.
                        DeltaQ = DeltaQ + (Coefs[i] / (Exponents[i] + 1)) * (Math.Pow(T2, Exponents[i] + 1) - Math.Pow(T1, Exponents[i] + 1));
                    }
                    if (ConstantTerm) { //If there is a constant term, integrate and evaluate.
                        double ConstCoef = Convert.ToDouble(expression.Substring(XIndexes[NumIncTerms - 1]+2 + Exponents[NumIncTerms - 1].ToString().Length)); //Two to account for the 'x^'
                        DeltaQ = DeltaQ + (ConstCoef * (T2 - T1));
                    }
                    Pow = DeltaQ / (t2 - t1);
                }
                else
                {//If the user enters an actual constant in place of an equation.
                    // A constant c integrates to c*(T2-T1).
                    DeltaQ = Convert.ToDouble(expression) * (T2 - T1);
                    Pow = DeltaQ / (t2 - t1);
                }
                
            }else
            {
                throw new ArgumentException("No expression entered!");
            }
        }
    }
}
