namespace EVVONEX.Core
{
    /// <summary>
    /// String helpers of the UI text entry.
    /// </summary>
    public class TextTool
    {
        /// <summary>
        /// The first maxCount characters of str (all of it when shorter); a surrogate pair is
        /// never cut in half.
        /// </summary>
        public static string ClampString(string str, int maxCount)
        {
            if (string.IsNullOrEmpty(str) || maxCount <= 0 || str.Length <= maxCount)
            {
                return str;
            }
            int len = maxCount;
            if (char.IsHighSurrogate(str[len - 1]))
            {
                len--;
            }
            return str.Substring(0, len);
        }
    }
}
