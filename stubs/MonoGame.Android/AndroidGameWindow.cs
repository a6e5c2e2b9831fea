// Stands for MonoGame's AndroidGameWindow, the Android view that shows a game; here it is the view of DesktopGL's game window.
using System.Runtime.CompilerServices;
using Android.Views;

namespace Microsoft.Xna.Framework
{
    public class AndroidGameWindow : View
    {
        #region Private Data

        private static readonly ConditionalWeakTable<GameWindow, AndroidGameWindow> _windows = new ConditionalWeakTable<GameWindow, AndroidGameWindow>();

        #endregion

        #region Public Properties

        public GameWindow GameWindow { get; private set; }

        /// <summary>
        /// What the window shows while the game's graphics are rebuilt on resume. DesktopGL keeps them, so it is only kept.
        /// </summary>
        public ResumeManager Resumer { get; private set; }

        #endregion

        #region Constructor

        private AndroidGameWindow(GameWindow gameWindow)
            : base(AndroidGameActivity.Activity)
        {
            GameWindow = gameWindow;
        }

        #endregion

        #region Public Methods

        public void SetResumer(ResumeManager resumer)
        {
            Resumer = resumer;
        }

        /// <summary>
        /// On Android the game's Window is this view; here each DesktopGL window has one.
        /// </summary>
        public static explicit operator AndroidGameWindow(GameWindow gameWindow)
        {
            return _windows.GetValue(gameWindow, window => new AndroidGameWindow(window));
        }

        #endregion
    }
}
