// Stand-in for the maker's identification number tools (RENDALOR.Tools.IDNumbers).
using System.Linq;

namespace RENDALOR.Tools.IDNumbers
{
    public static class CasNumber
    {
        /// <summary>
        /// True when the text holds digits only and its last digit is the check digit of the
        /// others: each other digit times its position counted from the right, summed, modulo 10.
        /// </summary>
        public static bool TryParse(string digits, out long cas)
        {
            cas = 0;
            if (digits.Length < 2 || !digits.All(char.IsAsciiDigit))
                return false;
            var sum = 0;
            for (var i = digits.Length - 2; i >= 0; i--)
                sum += (digits[i] - '0') * (digits.Length - 1 - i);
            return sum % 10 == digits[^1] - '0' && long.TryParse(digits, out cas);
        }
    }
}
