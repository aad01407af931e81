// Stand-in for Microsoft.JScript.GlobalObject of the .NET Framework, which Mono does not ship:
// only unescape, the one member that Regex.delRegex calls. It decodes as JavaScript's unescape
// does: "%uXXXX" and "%XX" become that character; any other '%' stays as it is.
using System.Globalization;
using System.Text;

namespace Microsoft.JScript
{
    public static class GlobalObject
    {
        public static string unescape(object @string)
        {
            string s = @string == null ? "undefined" : @string.ToString();
            StringBuilder result = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                int code;
                if (s[i] == '%' && i + 6 <= s.Length && s[i + 1] == 'u' && IsHex(s.Substring(i + 2, 4), out code))
                {
                    result.Append((char)code);
                    i += 5;
                }
                else if (s[i] == '%' && i + 3 <= s.Length && IsHex(s.Substring(i + 1, 2), out code))
                {
                    result.Append((char)code);
                    i += 2;
                }
                else
                {
                    result.Append(s[i]);
                }
            }
            return result.ToString();
        }

        static bool IsHex(string digits, out int code)
        {
            return int.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code);
        }
    }
}
