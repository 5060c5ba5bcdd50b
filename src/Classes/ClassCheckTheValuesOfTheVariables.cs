using System;
using System.Windows.Forms;

namespace appEP4_IoT.Classes
{
    /// <summary>
    /// Turns a raw value of the device (or of a parameter file) into the value of its control.
    /// The device keeps value × 10^decimals + plus (makeLogRecordToTX), within min..max; a raw
    /// value outside those limits gives the default instead.
    /// </summary>
    public class ClassCheckTheValuesOfTheVariables
    {
        public decimal CheckTheValuesOfTheVariables(NumericUpDown nud, long lMin, long lMax, int iDecimals, decimal dIncrement, long lPlus, long lValue, long lDefault)
        {
            if (lValue < lMin || lValue > lMax) lValue = lDefault;

            nud.DecimalPlaces = iDecimals;
            nud.Increment = dIncrement;
            return (lValue - lPlus) / (decimal)Math.Pow(10, iDecimals);
        }

        public decimal CheckTheValuesOfTheVariables(NumericUpDown nud, long lMin, long lMax, int iDecimals, decimal dIncrement, long lPlus, string sValue, long lDefault)
        {
            long lValue;
            if (!long.TryParse(sValue, out lValue)) lValue = lDefault;
            return CheckTheValuesOfTheVariables(nud, lMin, lMax, iDecimals, dIncrement, lPlus, lValue, lDefault);
        }
    }
}
