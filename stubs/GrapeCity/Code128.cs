// Code 128 encoder for the barcode controls of the report stand-ins (the commercial engines draw their own): turns text into the bar/space modules of a Code 128 symbol (code sets B and C, checksum, stop).
using System.Collections.Generic;

namespace GrapeCity.ActiveReports.Document
{
    internal static class Code128
    {
        private static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };

        private const int CodeB = 100, CodeC = 99, StartB = 104, StartC = 105, Stop = 106;

        // Returns null when the text has characters outside printable ASCII.
        public static bool[] Encode(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            foreach (char ch in text) if (ch < 32 || ch > 126) return null;
            var codes = new List<int>();
            bool setC = false;
            int i = 0;
            while (i < text.Length)
            {
                int digits = 0;
                while (i + digits < text.Length && char.IsDigit(text[i + digits])) digits++;
                if (setC ? digits >= 2 : digits >= 4)
                {
                    if (codes.Count == 0) codes.Add(StartC); else if (!setC) codes.Add(CodeC);
                    setC = true;
                    for (int n = 0; n < digits / 2; n++, i += 2)
                        codes.Add((text[i] - '0') * 10 + (text[i + 1] - '0'));
                }
                else
                {
                    if (codes.Count == 0) codes.Add(StartB); else if (setC) codes.Add(CodeB);
                    setC = false;
                    codes.Add(text[i] - 32);
                    i++;
                }
            }
            int sum = codes[0];
            for (int k = 1; k < codes.Count; k++) sum += codes[k] * k;
            codes.Add(sum % 103);
            codes.Add(Stop);

            var modules = new List<bool>();
            for (int q = 0; q < 10; q++) modules.Add(false);
            foreach (int code in codes)
            {
                string p = Patterns[code];
                for (int k = 0; k < p.Length; k++)
                    for (int w = 0; w < p[k] - '0'; w++) modules.Add(k % 2 == 0);
            }
            for (int q = 0; q < 10; q++) modules.Add(false);
            return modules.ToArray();
        }
    }
}
