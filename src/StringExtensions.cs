using System.Text.RegularExpressions;

namespace MinoLor
{
    public static class StringExtensions
    {
        /// <summary>
        /// The number in the text, or 0 where it holds none.
        /// </summary>
        public static int ToInt(this string text)
        {
            Match number = Regex.Match(text ?? string.Empty, @"\d+");
            return number.Success && int.TryParse(number.Value, out int value) ? value : 0;
        }
    }
}
