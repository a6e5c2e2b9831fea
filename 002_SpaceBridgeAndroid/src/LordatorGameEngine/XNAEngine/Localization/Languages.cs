using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Lordator.XNAEngine.Localization
{
    /// <summary>
    /// Chooses the language of the game among those it has.
    /// </summary>
    internal static class Languages
    {
        /// <summary>
        /// The language of the culture when the game has it, else the first one the game has.
        /// </summary>
        internal static string Choose(IList<string> supported, CultureInfo culture)
        {
            var language = culture.TwoLetterISOLanguageName;
            return supported.FirstOrDefault(f => string.Equals(f, language, System.StringComparison.OrdinalIgnoreCase)) ?? supported.FirstOrDefault();
        }
    }
}
