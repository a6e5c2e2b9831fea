using System;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// A child object that raises Completed when its time has run, counted in the game time of the updates it gets
    /// (so it stops while its scene is not updated). A looping timer starts again after each run.
    /// </summary>
    public class GameTimer : GameObject2D
    {
        #region Public Properties

        public event Action Completed;

        public bool IsActive { get; private set; }

        #endregion

        #region Private Data

        private double _interval;
        private double _elapsed;
        private bool _isLooping;

        #endregion

        #region Public Methods

        /// <summary>
        /// Starts the timer (again) for the given time.
        /// </summary>
        public void Start(int milliseconds, bool isLooping = false)
        {
            _interval = milliseconds;
            _elapsed = 0;
            _isLooping = isLooping;
            IsActive = true;
        }

        public override void Update(RenderContext renderContext)
        {
            if (IsActive)
            {
                _elapsed += renderContext.GameTime.ElapsedGameTime.TotalMilliseconds;
                if (_elapsed >= _interval)
                {
                    _elapsed = 0;
                    IsActive = _isLooping;
                    if (Completed != null)
                    {
                        Completed();
                    }
                }
            }
            base.Update(renderContext);
        }

        #endregion
    }
}
