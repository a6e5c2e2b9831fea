/*
 * Drives one timed sprite-strip animation in the level scene. Each time the accumulated game time
 * reaches the interval, the frame advances by the direction and a sound plays. For any ID other
 * than 5, the parent scene is asked to check it on the second-to-last frame and is told it is full
 * on the last frame. Reaching frame zero or running past the end resets it. Init leaves it stopped
 * and hidden, so Start must follow before it animates again, while Stop and Continue pause and
 * resume without moving the frame.
 */
using Microsoft.Xna.Framework;
using Lordator.XNAEngine;
using Microsoft.Xna.Framework.Graphics;
using Lordator.XNAEngine.Animations;
using Lordator.XNAEngine.Sounds;
using Lordator.Electronica.SpaceBridge.Scenes;

namespace Lordator.Electronica.SpaceBridge.Objects
{
    public class Alien : GameObject2D
    {
        #region Public properties

        public bool IsMusicProvider { get; set; }

        public bool IsChecked { get; set; }

        public int Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        /// <summary>
        /// A hidden alien counts as inactive whatever _isActive holds, so Update only advances
        /// frames after Start has made it visible.
        /// </summary>
        public bool IsActive
        {
            get
            {
                if (!this.CanDraw)
                    return false;

                return _isActive;
            }
        }

        public int CurrentFrame
        {
            get { return _currentFrame; }
        }

        #endregion

        #region Private Data

        private GameSprite _part;
        private int _frames;
        private int _currentFrame;
        private int _interval;
        private int _direction;
        private Rectangle _rect;
        private int _timeToFrameChange = 0;
        private bool _isActive = true;
        private GameLevelScene _parent;
        private bool _isHard;

        #endregion

        #region Constructor

        public Alien(GameLevelScene parent, int id, int frames)
        {
            ID = id;
            _parent = parent;

            _part = new GameSprite("Animations/men/" + id);
            _frames = frames;

            Init(true);

            AddChild(_part);
        }

        #endregion

        #region Public Methods

        public override void LoadContent(Microsoft.Xna.Framework.Content.ContentManager contentManager, bool isLocal)
        {
            base.LoadContent(contentManager, isLocal);
            if (!isLocal)
            {
                // Each frame is an equal slice of the strip's width: a 600-pixel strip with 6
                // frames gives 100-pixel frames, and frame 2 is drawn from x = 200.
                _rect = new Rectangle(0, 0, (int)(_part.Width / _frames), (int)_part.Height);
                _part.DrawRect = new Rectangle(_currentFrame * _rect.Width, 0, _rect.Width, _rect.Height);
            }
        }

        public override void Update(RenderContext renderContext)
        {
            if (this.IsActive)
            {
                _timeToFrameChange += renderContext.GameTime.ElapsedGameTime.Milliseconds;
                if (_timeToFrameChange >= _interval)
                {
                    _timeToFrameChange = 0;
                    _currentFrame += _direction;
                    
                    SoundsProvider.PlaySound("2");
                    // On the last frame the parent gets a check first, if none happened on the
                    // earlier frame, and then the full notice; ID 5 never reports and just runs
                    // through its strip.
                    if (_currentFrame == _frames - 1 && ID != 5)
                    {
                        if (!IsChecked)
                        {
                            _parent.OnObstacleCheck(this);
                        }
                        _parent.OnObstacleFull(this);
                    }
                    else if (_currentFrame <= 0 || _currentFrame == _frames)
                    {
                        // Leaving the strip at either end resets it through Init with the stored
                        // difficulty, which stops and hides it until Start is called; ID 5 then
                        // asks the parent to add a man.
                        this.Init(_isHard);
                        if (ID == 5)
                        {
                            _parent.AddMan();
                        }
                    }
                }
                else if (_currentFrame == _frames - 2 && ID != 5 && !IsChecked)
                {
                    // While waiting between frame changes on the second-to-last frame, the parent
                    // is asked on every update until it sets IsChecked; the sound plays only on
                    // the update where that happens.
                    _parent.OnObstacleCheck(this);
                    if (IsChecked)
                    {
                        SoundsProvider.PlaySound("5");
                    }
                }
            }

            // The source rectangle is refreshed on every update, even while inactive, so frames
            // set by SetFrame or PlayDeathAnimation appear without waiting for the timer.
            _part.DrawRect = new Rectangle((int)(_currentFrame * _rect.Width), 0, _rect.Width, _rect.Height);

            base.Update(renderContext);
        }

        public void Init(bool isHard)
        {
            _isHard = isHard;
            Stop();
            int hardIterval = isHard ? 200 : 0;

            _currentFrame = 0;
            _direction = 1;
            // On the first call the interval is 800 ms, less 200 on hard, less three per ID, so ID
            // 4 on hard gets 800 - 200 - 12 = 588; later calls shorten it by one, never below 300,
            // or 100 on hard.
            if (_interval == 0)
            {
                _interval = 800 - hardIterval - ID * 3;
            }
            else
            {
                _interval--;
                if (_interval < 300 - hardIterval)
                {
                    _interval = 300 - hardIterval;
                }
            }
            CanDraw = false;
            this.IsChecked = false;
        }

        public void Start()
        {
            _currentFrame = 0;
            this._timeToFrameChange = 0;
            _isActive = true;
            this.CanDraw = true;
        }

        public void Stop()
        {
            _isActive = false;
        }

        public void Continue()
        {
            _isActive = true;
        }

        public void SetFrame(int frame)
        {
            // Counts from the end of the strip: SetFrame(1) shows the last frame and
            // SetFrame(_frames) shows the first.
            _currentFrame = _frames - frame;
        }
        #endregion

        public void PlayDeathAnimation()
        {
            // Shows the last frame and fades the sprite with an opacity animation; the alien is
            // reset and the parent's OnFail is raised only when that animation completes.
            _currentFrame = _frames - 1;
            _part.OpacityAnimation = new OpacityAnimation(0, 1, 150);
            _part.OpacityAnimation.Completed += () =>
                {
                    this.Init(_isHard);
                    _parent.OnFail();
                };
            _part.OpacityAnimation.PlayAnimation(6);
        }
    }
}
