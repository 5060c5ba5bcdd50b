using System.Windows.Forms;

namespace appEP4_IoT.Classes
{
    public class ClassCheckTheValuesOfTheVariables
    {
        public decimal CheckTheValuesOfTheVariables(NumericUpDown nud, long min, long max, int decimals, decimal increment, long plus, long value, long defaultValue)
        {
            return nud.Value;
        }

        public decimal CheckTheValuesOfTheVariables(NumericUpDown nud, long min, long max, int decimals, decimal increment, long plus, string value, long defaultValue)
        {
            return nud.Value;
        }
    }
}
