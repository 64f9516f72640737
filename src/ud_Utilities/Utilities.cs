using System.Globalization;
using System.Text;

namespace ud_Utilities
{
    public static class Utilities
    {
        /// <summary>
        /// Returns the text written without Vietnamese diacritics, so "Áo sơ mi" gives "Ao so mi".
        /// The accents and tone marks come off through Unicode decomposition; "đ" and "Đ" are
        /// letters of their own and are replaced by "d" and "D".
        /// </summary>
        public static string ConvertToUnsign(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;

            StringBuilder result = new StringBuilder(text.Length);
            foreach (char c in text.Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    result.Append(c);
                }
            }
            return result.ToString().Normalize(NormalizationForm.FormC).Replace('đ', 'd').Replace('Đ', 'D');
        }
    }
}
