namespace Lordator.XNAEngine.Animations
{
    /// <summary>
    /// Fades a sprite from one opacity to another over a duration, as many times as asked (a blink each time).
    /// </summary>
    public class OpacityAnimation : Animation
    {
        #region Public Properties

        /// <summary>
        /// The opacity to draw with now.
        /// </summary>
        internal float Opacity
        {
            get { return _from + (_to - _from) * StepProgress; }
        }

        #endregion

        #region Private Data

        private readonly float _from;
        private readonly float _to;
        private readonly int _duration;
        private int _times = 1;

        #endregion

        #region Constructor

        public OpacityAnimation(float from, float to, int duration)
        {
            _from = from;
            _to = to;
            _duration = duration;
        }

        #endregion

        #region Protected Properties

        protected override int StepDuration
        {
            get { return _duration; }
        }

        protected override int StepCount
        {
            get { return _times; }
        }

        protected override bool IsLooping
        {
            get { return false; }
        }

        #endregion

        #region Public Methods

        public void PlayAnimation(int times)
        {
            _times = System.Math.Max(1, times);
            Play();
        }

        #endregion
    }
}
