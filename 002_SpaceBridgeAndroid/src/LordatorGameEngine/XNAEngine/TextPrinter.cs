/*
 * Draws a line of text in black as a scene object, using a sprite font loaded by name from the
 * content manager given to LoadContent; until that call has loaded the font, Draw shows no text.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// Draws its Text in a font of the content ("Fonts/BigFont" is Content/Fonts/BigFont.xnb).
    /// </summary>
    public class TextPrinter : GameObject2D
    {
        #region Public Properties

        public string Text { get; set; }

        #endregion

        #region Private Data

        private readonly string _fontName;
        private SpriteFont _font;

        #endregion

        #region Constructor

        public TextPrinter(string fontName)
        {
            _fontName = fontName;
            // Starting empty rather than null means Draw skips the text until a caller sets it.
            Text = string.Empty;
        }

        #endregion

        #region Public Methods

        public override void LoadContent(ContentManager contentManager, bool isLocal)
        {
            _font = contentManager.Load<SpriteFont>(_fontName);
            base.LoadContent(contentManager, isLocal);
        }

        public override void Draw(RenderContext renderContext)
        {
            // Returning here also skips base.Draw, so nothing under this object is drawn either.
            if (!CanDraw)
            {
                return;
            }
            if (_font != null && !string.IsNullOrEmpty(Text))
            {
                // With a zero origin, WorldPosition is the text's top-left corner, and WorldScale
                // scales it from there.
                renderContext.SpriteBatch.DrawString(_font, Text, WorldPosition, Color.Black, 0f, Vector2.Zero, WorldScale, SpriteEffects.None, 0f);
            }
            base.Draw(renderContext);
        }

        #endregion
    }
}
