using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// Loads the fonts the game names ("Fonts/BigFont" is Content/Fonts/BigFont.xnb) step by step while the
    /// loading screen shows.
    /// </summary>
    public static class FontsProvider
    {
        #region Private Data

        private static readonly List<string> _fontNames = new List<string>();
        private static readonly HashSet<string> _loadedFonts = new HashSet<string>();

        #endregion

        #region Public Properties

        public static bool IsLoaded
        {
            get { return _fontNames.All(f => _loadedFonts.Contains(f)); }
        }

        #endregion

        #region Public Methods

        public static void AddFont(string fontName)
        {
            if (!_fontNames.Contains(fontName))
            {
                _fontNames.Add(fontName);
            }
        }

        /// <summary>
        /// Loads the next font into the content manager (which keeps it for the TextPrinters), or all that are left
        /// when loadAll is set.
        /// </summary>
        public static void LoadStep(ContentManager contentManager, bool loadAll)
        {
            foreach (var fontName in _fontNames.Where(f => !_loadedFonts.Contains(f)).ToList())
            {
                contentManager.Load<SpriteFont>(fontName);
                _loadedFonts.Add(fontName);
                if (!loadAll)
                {
                    return;
                }
            }
        }

        #endregion
    }
}
