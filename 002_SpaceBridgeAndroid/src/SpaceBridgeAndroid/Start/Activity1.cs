using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Google.Ads;
using Lordator.Games;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Lordator.Electronica.SpaceBridge
{
    /// <summary>
    /// The activity that Android starts: it runs the game, shows the ad banner until the ads are removed
    /// and opens the store's search for the maker's apps. The game's own Game1 is taken from the program's imports.
    /// </summary>
    public class Activity1 : AndroidGameActivity
    {
        #region Private Data

        private const string AdUnitId = "a1520d3b2c4e5f6";
        private AdView _adView;

        #endregion

        #region Override Methods

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            CommonTasks.OnShowMyApps += ShowMyApps;

            var game = new Game1();
            UseScreen(game);
            var layout = new FrameLayout(this);
            layout.AddView((AndroidGameWindow)game.Window);
            if (StoreManager.IsAdVisible())
            {
                _adView = new AdView(this, AdSize.Banner, AdUnitId);
                layout.AddView(_adView);
                _adView.LoadAd(new AdRequest());
                StoreManager.AdRemoved += HideAd;
            }
            SetContentView(layout);

            game.Run();
        }

        #endregion

        #region Private Methods

        private void ShowMyApps(string search)
        {
            StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://search?q=pub:" + search)));
        }

        /// <summary>
        /// Gives the game what a phone's screen gives it: its view fills the screen at the screen's size (here a window
        /// as large as the screen: a full-screen switch without a window manager keeps the 800x480 default), and
        /// multisampling with at most 4 samples (DesktopGL asks for 32, which few GL drivers offer, and then fails).
        /// </summary>
        private static void UseScreen(Game game)
        {
            var graphics = (GraphicsDeviceManager)game.Services.GetService(typeof(IGraphicsDeviceManager));
            graphics.PreferredBackBufferWidth = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width;
            graphics.PreferredBackBufferHeight = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height;
            graphics.IsFullScreen = false;
            graphics.PreparingDeviceSettings += (sender, e) =>
            {
                var parameters = e.GraphicsDeviceInformation.PresentationParameters;
                parameters.MultiSampleCount = System.Math.Min(parameters.MultiSampleCount, 4);
            };
        }

        private void HideAd()
        {
            if (!StoreManager.IsAdVisible())
            {
                _adView.Visibility = ViewStates.Gone;
            }
        }

        #endregion
    }
}
