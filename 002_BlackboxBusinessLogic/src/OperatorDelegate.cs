/*
 * Maps an operator string from ConstantsDarm to a decimal comparison.
 */
using Blackbox.BusinessLogic.Darm;

namespace Blackbox.BusinessLogic
{
    public static class OperatorDelegate
    {
        /// <summary>
        /// Compares value with limit by one of the operator strings of ConstantsDarm.
        /// </summary>
        public static bool compareValues(decimal value, string anOperator, decimal limit)
        {
            // Any other string, including null, falls to default and returns false, so an unknown
            // operator fails every comparison. For example, a value of 5 against a limit of 5 is
            // true for Equal, GreaterOrEqual and LowerOrEqual, but false for Lower and Greater.
            switch (anOperator)
            {
                case ConstantsDarm.Equal: return value == limit;
                case ConstantsDarm.GreaterOrEqual: return value >= limit;
                case ConstantsDarm.LowerOrEqual: return value <= limit;
                case ConstantsDarm.Lower: return value < limit;
                case ConstantsDarm.Greater: return value > limit;
                default: return false;
            }
        }
    }
}
