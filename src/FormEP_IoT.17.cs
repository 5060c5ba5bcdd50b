using System;
using System.Collections.Generic;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        public List<string> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(byte[] bData, int iBytesPerValue)
        {
            return new List<string>();
        }

        public List<string> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas_IEEE_754(byte[] bData, int iBytesPerValue)
        {
            return new List<string>();
        }
    }
}
