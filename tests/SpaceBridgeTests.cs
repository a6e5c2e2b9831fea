/*
 * Tests Space Bridge through its GameLevel scene after a real start. SpaceBridgeStart calls its
 * activity's PerformCreate on the test thread, while a background task waits for the scene, sounds
 * and fonts to load and then pushes an SDL quit event, which lets PerformCreate return. The
 * fixture then records the mode, first text and best score at that moment. SpaceBridgeTests
 * updates the shared scene itself through Step, which keeps a running game time in a static field,
 * with Play and Click built on Step. No reset runs between tests; most tests begin by clicking a
 * mode button to start a new game.
 */
extern alias SpaceBridge;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using Com.Google.Ads;
using Lordator.Common;
using Lordator.Games;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using SpaceBridge::Lordator.Electronica.SpaceBridge;
using SpaceBridge::Lordator.Electronica.SpaceBridge.Objects;
using SpaceBridge::Lordator.Electronica.SpaceBridge.Scenes;
using Xunit;

[CollectionDefinition("Space Bridge", DisableParallelization = true)]
public class SpaceBridgeCollection : ICollectionFixture<SpaceBridgeStart>
{
}

/// <summary>
/// Starts Space Bridge once, as Android does (its activity's OnCreate runs the game), from the game's own Data/;
/// once the loaded GameLevel scene is shown, the window is closed as a user closes it and the tests go on with the scene.
/// </summary>
public class SpaceBridgeStart : IDisposable
{
    /// <summary>
    /// Pushes a raw SDL event buffer into SDL's queue; the game's loop reads the quit from there.
    /// </summary>
    [DllImport("libSDL2-2.0.so.0")]
    private static extern int SDL_PushEvent(byte[] sdlEvent);

    /// <summary>
    /// SDL's quit event type, written as the first four bytes of the buffer.
    /// </summary>
    private const int SdlQuit = 0x100;

    public Activity1 Activity { get; } = new Activity1();
    public GameLevelScene Scene { get; }
    public GameMode ModeAtStart { get; }
    public string ScoreTextAtStart { get; }
    public int BestAtStart { get; }

    public SpaceBridgeStart()
    {
        TestGames.PrepareThisThread("SpaceBridge");
        Task.Run(() =>
        {
            // The wait is bounded at 60 seconds; after that the quit is pushed anyway, so a load
            // that never finishes still returns, and the cast after PerformCreate fails.
            var deadline = DateTime.Now.AddSeconds(60);
            while (!(SceneManager.ActiveScene is GameLevelScene && SoundsProvider.IsLoaded && FontsProvider.IsLoaded) && DateTime.Now < deadline)
            {
                Thread.Sleep(50);
            }
            Thread.Sleep(300);
            // Four bytes of the event type from BitConverter in the machine's byte order, then 60
            // zero bytes: a 64-byte buffer.
            SDL_PushEvent(BitConverter.GetBytes(SdlQuit).Concat(new byte[60]).ToArray());
        });
        Activity.PerformCreate(null);
        Scene = (GameLevelScene)SceneManager.ActiveScene;
        ModeAtStart = Scene.GameMode;
        // Read before any test changes the text, to compare with BestAtStart.
        ScoreTextAtStart = Scene.Texts[0].Text;
        BestAtStart = Settings.Best;
    }

    public void Dispose()
    {
        AppContext.SetData("APP_CONTEXT_BASE_DIRECTORY", null);
    }
}

/// <summary>
/// Space Bridge's jobs and rules, through its GameLevel scene as the program runs it: clicks go through the
/// engine's RenderContext input, time through the GameTime of each update (frames of 30 ms, as the game's).
/// </summary>
[Collection("Space Bridge")]
public class SpaceBridgeTests
{
    private readonly SpaceBridgeStart _start;
    private GameLevelScene Scene { get { return _start.Scene; } }
    /// <summary>
    /// Static because xUnit builds a new instance for each test; keeping it here lets the total
    /// game time given to the scene keep growing across tests instead of starting over.
    /// </summary>
    private static TimeSpan _time;

    public SpaceBridgeTests(SpaceBridgeStart start)
    {
        _start = start;
    }

    #region Jobs

    [Fact]
    public void StartLoadsTheGameLevelInDemoShowingTheBestScoreWithSoundSettingsApplied()
    {
        Assert.Equal(GameMode.Demo, _start.ModeAtStart);
        Assert.Equal(_start.BestAtStart.ToString(), _start.ScoreTextAtStart);
        // The activity the fixture built must be the one registered as the current
        // AndroidGameActivity.
        Assert.Same(_start.Activity, AndroidGameActivity.Activity);
        Assert.Equal(new[] { Settings.IsSoundEnabled, Settings.IsMusicEnabled, Settings.IsMuted },
            new[] { SoundsProvider.IsSoundEnabled, SoundsProvider.IsMusicEnabled, SoundsProvider.IsMuted });
    }

    [Fact]
    public void TheAdBannerIsLoadedAndShownBesideTheGame()
    {
        // The single content view is a FrameLayout with the game window at index 0 and the ad
        // banner at index 1.
        var layout = (FrameLayout)_start.Activity.ContentViews.Single();
        Assert.IsType<AndroidGameWindow>(layout.GetChildAt(0));
        var banner = (AdView)layout.GetChildAt(1);
        Assert.True(banner.IsReady);
        Assert.Equal(ViewStates.Visible, banner.Visibility);
    }

    [Theory]
    [InlineData("GameA", "A")]
    [InlineData("GameB", "B")]
    public void GameAAndGameBStartPlayingInTheirMode(string button, string mode)
    {
        Click("GameA");
        // Lives are set to 1 before the mode is chosen, so the 3 checked below shows that choosing
        // a mode resets them.
        Scene.Lifes = 1;
        Click(button);
        Assert.Equal(GameMode.Playing, Scene.GameMode);
        Assert.Equal(mode, Settings.GameMode);
        Assert.Equal(new[] { 3, 0, 0 }, new[] { Scene.Lifes, Scene.Score, Scene.CurrentPosition });
        Assert.Equal(1, Scene.VisibleMen);
    }

    [Fact]
    public void LeftAndRightMoveBetweenThePositionsAndStopAtTheEnds()
    {
        Click("GameA");
        // Play starts at position 0; three Rights stop at 2.
        Click("Right");
        Click("Right");
        Click("Right");
        Assert.Equal(2, Scene.CurrentPosition);
        Click("Left");
        Assert.Equal(1, Scene.CurrentPosition);
        Click("Left");
        Click("Left");
        Assert.Equal(0, Scene.CurrentPosition);
    }

    [Fact]
    public void LeftAndRightAreIgnoredWhenNotPlaying()
    {
        Click("GameA");
        Scene.Lifes = 1;
        // With one life left, OnFail ends the game, and the Right that follows must leave the
        // position at 0.
        Scene.OnFail();
        Click("Right");
        Assert.Equal(GameMode.Over, Scene.GameMode);
        Assert.Equal(0, Scene.CurrentPosition);
    }

    [Fact]
    public void AnAlienCaughtAtItsPositionScores()
    {
        Click("GameA");
        // At the starting position 0, the first alien must be caught within 4800 ms, scoring 1
        // without losing a life.
        Play(6 * 800);
        Assert.Equal(1, Scene.Score);
        Assert.Equal(3, Scene.Lifes);
    }

    [Fact]
    public void AMissedAlienBlinksAndCostsALife()
    {
        Click("GameA");
        Click("Right");
        Click("Right");
        // From position 2 the first alien is missed. No life is lost by 4000 ms, one is lost by
        // 6000 ms, and the score stays 0.
        Play(5 * 800);
        Assert.Equal(3, Scene.Lifes);
        Play(2000);
        Assert.Equal(2, Scene.Lifes);
        Assert.Equal(0, Scene.Score);
    }

    [Fact]
    public void TheGameIsOverWhenNoLifeIsLeft()
    {
        Click("GameB");
        // With 2 lives, the first OnFail leaves play going and the second ends the game.
        Scene.Lifes = 2;
        Scene.OnFail();
        Assert.Equal(GameMode.Playing, Scene.GameMode);
        Scene.OnFail();
        Assert.Equal(GameMode.Over, Scene.GameMode);
    }

    [Fact]
    public void PauseStopsTheAliensUntilResumed()
    {
        Click("GameA");
        // Paused right after starting, 4800 ms pass with no score; after resuming, the same span
        // scores 1.
        Click("Pause");
        Play(6 * 800);
        Assert.Equal(GameMode.Pause, Scene.GameMode);
        Assert.Equal(0, Scene.Score);
        Click("Pause");
        Play(6 * 800);
        Assert.Equal(GameMode.Playing, Scene.GameMode);
        Assert.Equal(1, Scene.Score);
    }

    [Fact]
    public void TheBestScoreOfEachModeIsKeptAcrossRestartsAndShownAfterAGame()
    {
        Click("GameA");
        var bestA = Settings.Best + 7;
        Scene.Score = bestA;
        Click("GameB");
        var bestB = Settings.Best + 3;
        Scene.Score = bestB;
        Scene.Lifes = 1;
        // With one life, OnFail ends game B, which must store B's best.
        Scene.OnFail();

        LocalSettings.InitLocalSettings();
        // One 30 ms update lets the scene show the reloaded best in its first text.
        Step(30);
        Assert.Equal(bestB.ToString(), Scene.Texts[0].Text);
        Settings.GameMode = "A";
        Assert.Equal(bestA, Settings.Best);
    }

    [Fact]
    public void MoreOpensTheStoreSearchForTheMakersApps()
    {
        Click("More");
        // The last intent the activity started must be a view intent whose data is a store search
        // for the publisher in the assertion.
        var intent = _start.Activity.StartedIntents.Last();
        Assert.Equal(Android.Content.Intent.ActionView, intent.Action);
        Assert.Equal("market://search?q=pub:Jane Example", intent.Data.ToString());
    }

    [Fact]
    public void BuyWhileUnpaidKeepsTheAdsAndTheButton()
    {
        Click("Buy");
        Assert.True(StoreManager.IsAdVisible());
        Assert.True(Scene.Buttons.Single(f => f.Action == "Buy").CanDraw);
        var layout = (FrameLayout)_start.Activity.ContentViews.Single();
        // Index 1 of the layout is the ad banner, which must stay visible.
        Assert.Equal(ViewStates.Visible, layout.GetChildAt(1).Visibility);
    }

    #endregion

    #region Rules

    [Theory]
    [InlineData(0, 1, true)]
    [InlineData(0, 2, true)]
    [InlineData(0, 3, false)]
    [InlineData(1, 2, false)]
    [InlineData(1, 3, true)]
    [InlineData(2, 3, false)]
    [InlineData(2, 4, true)]
    public void EachPositionCatchesTheAliensOfItsPath(int position, int alienId, bool caught)
    {
        Click("GameA");
        for (var i = 0; i < position; i++)
        {
            Click("Right");
        }
        // By the data rows, position 0 catches aliens 1 and 2, position 1 catches 3 but not 2, and
        // position 2 catches 4 but not 3.
        var alien = new Alien(Scene, alienId, 5);
        Scene.OnObstacleCheck(alien);
        Assert.Equal(caught, alien.IsChecked);
    }

    [Theory]
    [InlineData(2, 200, 3)]
    [InlineData(1, 200, 2)]
    [InlineData(3, 200, 3)]
    [InlineData(1, 500, 3)]
    [InlineData(1, 1000, 3)]
    [InlineData(1, 201, 1)]
    public void ExtraLivesComeAt200And500And1000(int lifes, int score, int expected)
    {
        Click("GameA");
        Scene.Lifes = lifes;
        // By the data rows, a score of 200 adds one life to 2 but leaves 3 at 3. Scores of 500 and
        // 1000 bring 1 life up to 3, and a score of 201 adds none.
        Scene.Score = score;
        Assert.Equal(expected, Scene.Lifes);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Advances the static total time by the step and passes both totals and elapsed to a single
    /// update. The touches are copied into a list for the context.
    /// </summary>
    private void Step(int milliseconds, params TouchLocation[] touches)
    {
        _time += TimeSpan.FromMilliseconds(milliseconds);
        var context = SceneManager.RenderContext;
        context.GameTime = new GameTime(_time, TimeSpan.FromMilliseconds(milliseconds));
        context.Touches = touches.ToList();
        Scene.Update(context);
    }

    /// <summary>
    /// Steps of 30 ms until the span is covered, rounding up: Play(100) makes 4 steps, 120 ms in
    /// all, and Play(0) makes none.
    /// </summary>
    private void Play(int milliseconds)
    {
        for (var elapsed = 0; elapsed < milliseconds; elapsed += 30)
        {
            Step(30);
        }
    }

    private void Click(string action)
    {
        var button = Scene.Buttons.Single(f => f.Action == action);
        var point = button.WorldPosition + new Vector2(button.Width, button.Height) / 2;
        // Press and release each take a 30 ms step, so every click moves the game on 60 ms, unlike
        // Auto's zero-time clicks.
        Step(30, new TouchLocation(1, TouchLocationState.Pressed, point));
        Step(30, new TouchLocation(1, TouchLocationState.Released, point));
    }

    #endregion
}
