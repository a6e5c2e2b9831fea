using System;
using Microsoft.Xna.Framework;

namespace Lordator.XNAEngine.Animations
{
    /// <summary>
    /// The time keeping that all animations share: steps of a fixed length, played once or a number of times.
    /// </summary>
    public abstract class Animation
    {
        #region Public Properties

        public event Action Completed;

        internal bool IsPlaying { get; private set; }

        #endregion

        #region Private Data

        private double _elapsed;
        private int _step;

        #endregion

        #region Protected Properties

        /// <summary>
        /// The length of one step in milliseconds.
        /// </summary>
        protected abstract int StepDuration { get; }

        /// <summary>
        /// The number of steps of one play.
        /// </summary>
        protected abstract int StepCount { get; }

        protected abstract bool IsLooping { get; }

        /// <summary>
        /// The step being played, counted from the start of the play.
        /// </summary>
        protected int Step
        {
            get { return _step; }
        }

        /// <summary>
        /// How far the current step has gone, from 0 to 1.
        /// </summary>
        protected float StepProgress
        {
            get { return StepDuration <= 0 ? 1f : (float)Math.Min(1.0, _elapsed / StepDuration); }
        }

        #endregion

        #region Public Methods

        internal void Update(GameTime gameTime)
        {
            if (!IsPlaying)
            {
                return;
            }
            _elapsed += gameTime.ElapsedGameTime.TotalMilliseconds;
            while (IsPlaying && _elapsed >= StepDuration)
            {
                _elapsed -= StepDuration;
                _step++;
                if (_step >= StepCount)
                {
                    if (IsLooping)
                    {
                        _step = 0;
                    }
                    else
                    {
                        _step = StepCount - 1;
                        _elapsed = StepDuration;
                        IsPlaying = false;
                        if (Completed != null)
                        {
                            Completed();
                        }
                    }
                }
            }
        }

        #endregion

        #region Protected Methods

        protected void Play()
        {
            _elapsed = 0;
            _step = 0;
            IsPlaying = true;
        }

        #endregion
    }
}
