/*
 * Shows a fixed spot in the level scene whose texture is drawn from one of two regions: the region
 * at the origin when HasBag is true, and the region offset by one width otherwise. An optional
 * frame animation built from XML can be layered over it. Playing that animation hides the static
 * sprite. When it completes, the static sprite returns and the parent scene's ManDone is told
 * which spot finished.
 */
using Microsoft.Xna.Framework;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Animations;
using Lordator.Electronica.SpaceBridge.Scenes;
using System.Xml.Linq;

namespace Lordator.Electronica.SpaceBridge.Objects
{
    public class Position : GameObject2D
    {
        #region Public properties

        public bool HasBag
        {
            get { return _hasBag; }
            // The rectangle relies on _rect having been filled by LoadContent with isLocal false.
            set
            {
                _hasBag = value;
                if (_hasBag)
                    _man.DrawRect = new Rectangle(0, 0,
                        _rect.Width, _rect.Height);
                else
                    _man.DrawRect = new Rectangle(_rect.Width, 0,
                        _rect.Width, _rect.Height);
            }

        }
        #endregion

        #region Private Data

        private GameSprite _man;
        private GameSprite _animatedMan;
        private Rectangle _rect;
        private GameLevelScene _parent;
        private bool _hasBag;

        #endregion

        #region Constructor

        public Position(GameLevelScene parent, int id)
        {
            ID = id;
            _parent = parent;
            _man = new GameSprite("Textures/pos");
            AddChild(_man);
        }

        #endregion

        #region Public Methods

        public override void LoadContent(Microsoft.Xna.Framework.Content.ContentManager contentManager, bool isLocal)
        {
            base.LoadContent(contentManager, isLocal);
            if (!isLocal)
            {
                _rect = new Rectangle(0, 0, (int)_man.Width, (int)_man.Height);
                // Starts in the no-bag state, drawing the region offset by _rect.Width.
                _man.DrawRect = new Rectangle(_rect.Width, 0,
                        _rect.Width, _rect.Height);
            }
        }

        public void SetAnimation(XElement animationData)
        {

            // Each call adds another animated child with its own Completed handler; the overlay
            // stays hidden until PlayAnimation is called.
            _animatedMan = new GameSprite("Textures/pos");
            _animatedMan.CanDraw = false;
            _animatedMan.FrameAnimation = new FrameAnimation(animationData);
            _animatedMan.FrameAnimation.Completed += () =>
                {
                    _animatedMan.CanDraw = false;
                    _man.CanDraw = true;
                    _parent.ManDone(this);
                };
            AddChild(_animatedMan);
        }

        public void PlayAnimation()
        {
            // Does nothing until SetAnimation has been called.
            if (_animatedMan != null)
            {
                _animatedMan.FrameAnimation.PlayAnimation();
                _animatedMan.CanDraw = true;
                _man.CanDraw = false;
            }
        }
        #endregion
    }
}
