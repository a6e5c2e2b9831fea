using System;
using Microsoft.Xna.Framework;
using Lordator.XNAEngine.Sounds;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// A sprite that is clicked by a touch (or, on the desktop, the left mouse button) that goes down and is
    /// lifted inside its area; a click plays the common button sound and raises OnClick.
    /// </summary>
    public class GameButton : GameSprite
    {
        #region Public Properties

        /// <summary>
        /// The sound (by name in the SoundsProvider) that every button plays when clicked.
        /// </summary>
        public static string CommonButtonSoundsFile { get; set; }

        public string Action { get; set; }

        public event Action OnClick;

        /// <summary>
        /// The size of the area that takes touches; the size of the sprite when not set.
        /// </summary>
        internal Vector2? Size { get; set; }

        #endregion

        #region Constructor

        public GameButton(string assetName, string action)
            : base(assetName)
        {
            Action = action;
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// A button takes touches while it is drawn.
        /// </summary>
        protected override bool IsTouchable
        {
            get { return CanDraw; }
        }

        protected override Vector2 TouchSize
        {
            get { return Size ?? base.TouchSize; }
        }

        #endregion

        #region Protected Methods

        protected override void Clicked()
        {
            if (!string.IsNullOrEmpty(CommonButtonSoundsFile))
            {
                SoundsProvider.PlaySound(CommonButtonSoundsFile);
            }
            base.Clicked();
            if (OnClick != null)
            {
                OnClick();
            }
        }

        #endregion
    }
}
