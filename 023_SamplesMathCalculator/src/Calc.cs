/*
 * Computes one integer arithmetic operation chosen by an operator character and returns the
 * outcome, or an error message, as display text.
 */
using System;

namespace Samples.Math.Calculator
{
    public class Calc
    {
        public string GetResult(int arg1, char op, int arg2)
        {
            string opResult ;

            switch(op) {
                case '+' :
                    opResult = String.Format("Result: {0:G}",(arg1 + arg2));
                    break;
                case '-' :
                    opResult = String.Format("Result: {0:G}",(arg1 - arg2));
                    break;
                case '*' :
                    opResult = String.Format("Result: {0:G}",(arg1 * arg2));
                    break;
                // Integer division truncates toward zero, so 7 / 2 gives "Result: 3".
                case '/' :
                    opResult = String.Format("Result: {0:G}",(arg1 / arg2));
                    break;
                // Any other operator character yields this message instead of a result.
                default :
                    opResult = "Invalid operator: " + op ;
                    break;
            }

            return opResult;
        }
    }
}
