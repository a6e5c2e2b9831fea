// Stands for MonoGame's AndroidGameActivity, the Android activity a game runs in, and Game.Activity, the activity that the game reaches.
using Android.App;
using Android.OS;

namespace Microsoft.Xna.Framework
{
    public class AndroidGameActivity : Activity
    {
        #region Public Properties

        /// <summary>
        /// The activity of the running game (MonoGame Android's Game.Activity).
        /// </summary>
        public static AndroidGameActivity Activity { get; private set; }

        #endregion

        #region Override Methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Activity = this;
        }

        #endregion
    }
}
