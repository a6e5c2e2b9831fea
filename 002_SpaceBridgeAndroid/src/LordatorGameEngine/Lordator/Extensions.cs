using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Lordator
{
    /// <summary>
    /// Helpers on MonoGame's types: textures read from PNG files of the content folder at run time, and plain
    /// rectangles drawn with the one-pixel texture that LoadContent makes. It sits in the namespace Lordator so that
    /// the games' Game1 (in Lordator.Electronica.*) find it before System.Xml.Linq.Extensions, which they import too.
    /// </summary>
    public static class Extensions
    {
        #region Private Data

        private static readonly ConditionalWeakTable<ContentManager, Dictionary<string, Texture2D>> _textures =
            new ConditionalWeakTable<ContentManager, Dictionary<string, Texture2D>>();
        private static Texture2D _pixel;

        #endregion

        #region Public Methods

        /// <summary>
        /// Makes the shared content of these helpers on the content manager's graphics device.
        /// </summary>
        public static void LoadContent(ContentManager contentManager)
        {
            _pixel = new Texture2D(GetGraphicsDevice(contentManager), 1, 1);
            _pixel.SetData(new[] { Color.White });
        }

        /// <summary>
        /// Loads the texture asset "Textures/frame" from the file Textures/frame.png under the content root, once
        /// per content manager.
        /// </summary>
        internal static Texture2D LoadTexture(this ContentManager contentManager, string assetName)
        {
            var textures = _textures.GetOrCreateValue(contentManager);
            Texture2D texture;
            lock (textures)
            {
                if (!textures.TryGetValue(assetName, out texture))
                {
                    using (var stream = TitleContainer.OpenStream(Path.Combine(contentManager.RootDirectory, assetName + ".png")))
                    {
                        texture = Texture2D.FromStream(GetGraphicsDevice(contentManager), stream, DefaultColorProcessors.PremultiplyAlpha);
                    }
                    textures.Add(assetName, texture);
                }
            }
            return texture;
        }

        /// <summary>
        /// Fills a rectangle with a colour (after LoadContent; before it nothing is drawn).
        /// </summary>
        internal static void DrawRectangle(this SpriteBatch spriteBatch, Rectangle rectangle, Color color)
        {
            if (_pixel != null)
            {
                spriteBatch.Draw(_pixel, rectangle, color);
            }
        }

        #endregion

        #region Private Methods

        private static GraphicsDevice GetGraphicsDevice(ContentManager contentManager)
        {
            var service = (IGraphicsDeviceService)contentManager.ServiceProvider.GetService(typeof(IGraphicsDeviceService));
            return service.GraphicsDevice;
        }

        #endregion
    }
}
