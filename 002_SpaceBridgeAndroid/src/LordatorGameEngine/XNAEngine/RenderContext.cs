using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// What the objects of a scene need to update and draw themselves: the device, the time of the frame,
    /// the size of the view they are laid out in and the touches of the frame in view coordinates.
    /// </summary>
    public class RenderContext
    {
        #region Public Properties

        public GraphicsDevice GraphicsDevice { get; set; }

        public ContentManager GlobalContentManager { get; set; }

        public SpriteBatch SpriteBatch { get; set; }

        public GameTime GameTime { get; set; }

        /// <summary>
        /// The size of the view that scenes are laid out in; it is scaled to the window when drawn.
        /// </summary>
        public Vector2 ViewSize { get; set; }

        /// <summary>
        /// The touches (and the left mouse button) of this frame, in view coordinates.
        /// </summary>
        public IList<TouchLocation> Touches { get; set; }

        /// <summary>
        /// Scales and centres the view in the window, keeping its aspect ratio.
        /// </summary>
        internal Matrix ViewTransform
        {
            get
            {
                if (GraphicsDevice == null || ViewSize.X <= 0 || ViewSize.Y <= 0)
                {
                    return Matrix.Identity;
                }
                var window = GraphicsDevice.PresentationParameters;
                var scale = System.Math.Min(window.BackBufferWidth / ViewSize.X, window.BackBufferHeight / ViewSize.Y);
                return Matrix.CreateScale(scale, scale, 1f) *
                       Matrix.CreateTranslation((window.BackBufferWidth - ViewSize.X * scale) / 2f,
                                                (window.BackBufferHeight - ViewSize.Y * scale) / 2f, 0f);
            }
        }

        #endregion

        #region Constructor

        public RenderContext()
        {
            Touches = new List<TouchLocation>();
            GameTime = new GameTime();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Maps a point of the window (in pixels) into the view.
        /// </summary>
        internal Vector2 ToView(Vector2 windowPoint)
        {
            return Vector2.Transform(windowPoint, Matrix.Invert(ViewTransform));
        }

        #endregion
    }
}
