using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Lordator.XNAEngine.Animations;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// An object drawn as a texture (the asset "Textures/frame" is the file Content/Textures/frame.png), or a part
    /// of it: the frame of its FrameAnimation or the DrawRect that its owner chooses; its OpacityAnimation fades it.
    /// </summary>
    public class GameSprite : GameObject2D
    {
        #region Public Properties

        /// <summary>
        /// The part of the texture that is drawn; the whole texture when not set.
        /// </summary>
        public Rectangle? DrawRect { get; set; }

        public FrameAnimation FrameAnimation { get; set; }

        public OpacityAnimation OpacityAnimation { get; set; }

        /// <summary>
        /// The width of the texture, or of one frame of it when the sprite has a FrameAnimation.
        /// </summary>
        public float Width
        {
            get { return FrameRect.Width; }
        }

        public float Height
        {
            get { return FrameRect.Height; }
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// The current frame of the FrameAnimation, else the whole texture.
        /// </summary>
        protected Rectangle FrameRect
        {
            get
            {
                if (_texture == null)
                {
                    return Rectangle.Empty;
                }
                return FrameAnimation == null ? _texture.Bounds : FrameAnimation.GetFrameRect(_texture.Width, _texture.Height);
            }
        }

        /// <summary>
        /// The part of the texture that is drawn.
        /// </summary>
        protected Rectangle SourceRect
        {
            get { return FrameAnimation == null && DrawRect.HasValue ? DrawRect.Value : FrameRect; }
        }

        /// <summary>
        /// Whether touches on the sprite count: when its FrameAnimation plays on a click.
        /// </summary>
        protected virtual bool IsTouchable
        {
            get { return FrameAnimation != null && FrameAnimation.PlayOnClick; }
        }

        /// <summary>
        /// The size of the area that takes touches, before scaling: that of the part of the texture that is drawn.
        /// </summary>
        protected virtual Vector2 TouchSize
        {
            get { return new Vector2(SourceRect.Width, SourceRect.Height); }
        }

        #endregion

        #region Private Data

        private readonly string _assetName;
        private Texture2D _texture;
        private int? _pressedTouchId;

        #endregion

        #region Constructor

        public GameSprite(string assetName)
        {
            _assetName = assetName;
        }

        #endregion

        #region Public Methods

        public override void Initialize()
        {
            if (FrameAnimation != null && FrameAnimation.AutoPlay)
            {
                FrameAnimation.PlayAnimation();
            }
            base.Initialize();
        }

        public override void LoadContent(ContentManager contentManager, bool isLocal)
        {
            if (!string.IsNullOrEmpty(_assetName))
            {
                _texture = contentManager.LoadTexture(_assetName);
            }
            base.LoadContent(contentManager, isLocal);
        }

        public override void Update(RenderContext renderContext)
        {
            if (IsTouchable && IsClicked(renderContext, new Rectangle(WorldPosition.ToPoint(), (TouchSize * WorldScale).ToPoint())))
            {
                Clicked();
            }
            if (FrameAnimation != null)
            {
                FrameAnimation.Update(renderContext.GameTime);
            }
            if (OpacityAnimation != null)
            {
                OpacityAnimation.Update(renderContext.GameTime);
            }
            base.Update(renderContext);
        }

        public override void Draw(RenderContext renderContext)
        {
            if (!CanDraw)
            {
                return;
            }
            if (_texture != null)
            {
                var opacity = OpacityAnimation == null ? 1f : OpacityAnimation.Opacity;
                renderContext.SpriteBatch.Draw(_texture, WorldPosition, SourceRect, Color.White * opacity,
                    0f, Vector2.Zero, WorldScale, SpriteEffects.None, 0f);
            }
            base.Draw(renderContext);
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Drops a touch that went down on the object before: its lifting will not click.
        /// </summary>
        internal void ForgetTouch()
        {
            _pressedTouchId = null;
        }

        #endregion

        #region Protected Methods

        protected virtual void Clicked()
        {
            if (FrameAnimation != null && FrameAnimation.PlayOnClick)
            {
                FrameAnimation.PlayAnimation();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Follows the touches of the frame and tells whether one that went down inside the area was lifted inside it.
        /// </summary>
        private bool IsClicked(RenderContext renderContext, Rectangle area)
        {
            var clicked = false;
            var stillDown = false;
            foreach (var touch in renderContext.Touches)
            {
                var inside = area.Contains(touch.Position);
                if (touch.State == TouchLocationState.Pressed && inside)
                {
                    _pressedTouchId = touch.Id;
                    stillDown = true;
                }
                else if (touch.Id == _pressedTouchId)
                {
                    if (touch.State == TouchLocationState.Released)
                    {
                        clicked = inside;
                    }
                    else
                    {
                        stillDown = true;
                    }
                }
            }
            if (!stillDown)
            {
                _pressedTouchId = null;
            }
            return clicked;
        }

        #endregion
    }
}
