using System;
using System.Collections.Generic;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        /// <summary>
        /// The values of a reply (ClassModule frame: count in byte 2, payload from byte 3), each of
        /// iBytesPerValue bytes, low byte first, as decimal strings.
        /// </summary>
        public List<string> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(byte[] bData, int iBytesPerValue)
        {
            List<string> list = new List<string>();
            for (int i = 3; bData.Length > 2 && i + iBytesPerValue <= 3 + bData[2] && i + iBytesPerValue <= bData.Length; i += iBytesPerValue)
            {
                long lValue = 0;
                for (int j = iBytesPerValue - 1; j >= 0; j--) lValue = lValue * 256 + bData[i + j];
                list.Add(lValue.ToString());
            }
            return list;
        }

        /// <summary>
        /// The values of a reply as 4-byte IEEE 754 floats (low byte first), as strings.
        /// </summary>
        public List<string> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas_IEEE_754(byte[] bData, int iBytesPerValue)
        {
            List<string> list = new List<string>();
            for (int i = 3; bData.Length > 2 && i + iBytesPerValue <= 3 + bData[2] && i + iBytesPerValue <= bData.Length; i += iBytesPerValue)
                list.Add(BitConverter.ToSingle(bData, i).ToString());
            return list;
        }
    }
}
