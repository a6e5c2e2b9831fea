using System.Globalization;
using Lordator.XNAEngine.Localization;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// The language the game shows (its localized textures sit in Textures/{language}/).
    /// </summary>
    public static class LocalizerExtensions
    {
        #region Public Properties

        /// <summary>
        /// The system's language when the game has it, else the first language given to Initialize.
        /// </summary>
        public static string CurrentLanguage { get; private set; }

        #endregion

        #region Public Methods

        public static void Initialize(string[] languages)
        {
            CurrentLanguage = Languages.Choose(languages, CultureInfo.CurrentUICulture);
        }

        #endregion
    }
}
