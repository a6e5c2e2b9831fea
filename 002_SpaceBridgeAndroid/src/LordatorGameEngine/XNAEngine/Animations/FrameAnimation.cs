using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework;

namespace Lordator.XNAEngine.Animations
{
    /// <summary>
    /// Shows the frames of a sprite sheet one after another. The sheet holds Frames frames, FramesInRow in a row;
    /// FramesOrder lists the frames to play (comma or space separated), else all frames are played in turn.
    /// </summary>
    public class FrameAnimation : Animation
    {
        #region Public Properties

        internal bool AutoPlay { get; private set; }

        internal bool PlayOnClick { get; private set; }

        /// <summary>
        /// The frame of the sheet shown now.
        /// </summary>
        internal int CurrentFrame
        {
            get { return _framesOrder[Step]; }
        }

        #endregion

        #region Private Data

        private readonly int _frameInterval;
        private readonly int _frames;
        private readonly int _framesInRow;
        private readonly int[] _framesOrder;
        private readonly bool _isLooping;

        #endregion

        #region Constructor

        public FrameAnimation(XElement animationData)
        {
            _frameInterval = (int)animationData.Attribute("FrameInterval");
            _frames = Math.Max(1, (int)animationData.Attribute("Frames"));
            _framesInRow = Math.Max(1, (int?)animationData.Attribute("FramesInRow") ?? _frames);
            _isLooping = (bool?)animationData.Attribute("IsLooping") ?? false;
            AutoPlay = (bool?)animationData.Attribute("AutoPlay") ?? false;
            PlayOnClick = (bool?)animationData.Attribute("PlayOnClick") ?? false;

            var order = (string)animationData.Attribute("FramesOrder");
            _framesOrder = string.IsNullOrWhiteSpace(order)
                ? Enumerable.Range(0, _frames).ToArray()
                : order.Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }

        #endregion

        #region Protected Properties

        protected override int StepDuration
        {
            get { return _frameInterval; }
        }

        protected override int StepCount
        {
            get { return _framesOrder.Length; }
        }

        protected override bool IsLooping
        {
            get { return _isLooping; }
        }

        #endregion

        #region Public Methods

        public void PlayAnimation()
        {
            Play();
        }

        /// <summary>
        /// The part of a sheet of the given size that holds the current frame.
        /// </summary>
        internal Rectangle GetFrameRect(int sheetWidth, int sheetHeight)
        {
            var rows = (_frames + _framesInRow - 1) / _framesInRow;
            var width = sheetWidth / _framesInRow;
            var height = sheetHeight / rows;
            return new Rectangle(CurrentFrame % _framesInRow * width, CurrentFrame / _framesInRow * height, width, height);
        }

        #endregion
    }
}
