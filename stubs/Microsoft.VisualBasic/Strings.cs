// Stand-in for Microsoft.VisualBasic (Mono ships no run-time copy of it).
// Only Strings.StrConv with VbStrConv.Narrow is called (Form6, NCTextStepFanuc):
// it turns full-width (zenkaku) ASCII letters, digits, signs and the ideographic space into half-width ones.
using System;
using System.Text;

namespace Microsoft.VisualBasic
{
    [Flags]
    public enum VbStrConv
    {
        None = 0,
        Narrow = 8,
    }

    public static class Strings
    {
        public static string StrConv(string str, VbStrConv conversion, int localeID = 0)
        {
            if (str == null) return null;
            if ((conversion & VbStrConv.Narrow) == 0) return str;
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (c >= '\uFF01' && c <= '\uFF5E') sb.Append((char)(c - 0xFEE0));   // ！～ → !~
                else if (c == '\u3000') sb.Append(' ');                              // 全角スペース
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
