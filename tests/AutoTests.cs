/*
 * Drives the Auto game through its GameLevel scene in xUnit tests. The AutoStart fixture builds
 * one Game1 for the whole collection and steps it frame by frame until the active scene is the
 * GameLevel scene. It records the mode and sound flags at that moment, then turns sound effects
 * off. AutoTests gets that fixture and, before each test, forces a game over and lets its timers
 * run out, so every test starts from the same state of the shared scene. Tests act only through
 * Run, which feeds the scene updates of fixed length, and Click, which presses and releases a
 * touch on a button; Play chains them to reach play.
 */
extern alias Auto;
using System;
using System.Linq;
using Lordator.Common;
using Lordator.Games;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Auto::Lordator.Electronica.Auto;
using Auto::Lordator.Electronica.Auto.Objects;
using Auto::Lordator.Electronica.Auto.Scenes;
using Auto::Lordator.Electronica.SpaceBridge;
using Xunit;

/// <summary>
/// Binds the test classes of this collection to one shared AutoStart and runs them one after
/// another, since they all change the same scene and static settings.
/// </summary>
[CollectionDefinition("Electronica Auto", DisableParallelization = true)]
public class AutoCollection : ICollectionFixture<AutoStart>
{
}

/// <summary>
/// Runs Auto's Game1 frame by frame, in the activity it runs in on Android, from Auto's own Data/, until its loading
/// is done and the GameLevel scene is shown; the tests go on with that scene.
/// </summary>
public class AutoStart : IDisposable
{
    public Game1 Game { get; }
    public GameLevelScene Scene { get; }
    public GameMode ModeAtStart { get; }
    public int FramesLoading { get; }
    /// <summary>
    /// Index 0 holds the sound flag and index 1 the music flag, both read right after loading and
    /// before the constructor turns sound off; Dispose restores index 0 from here.
    /// </summary>
    public bool[] SoundsApplied { get; }

    public AutoStart()
    {
        // The activity first: the Java VM stand-in looks for the app's jars in the program's folder when first asked.
        new AndroidGameActivity().PerformCreate(null);
        TestGames.PrepareThisThread("Auto");
        Game = new Game1();
        // Xvfb's GL offers at most 4 samples, as Space Bridge's activity allows for.
        var graphics = (GraphicsDeviceManager)Game.Services.GetService(typeof(IGraphicsDeviceManager));
        // The handler is attached before the first RunOneFrame, so it is in place when the device
        // settings are prepared during those frames.
        graphics.PreparingDeviceSettings += (sender, e) => e.GraphicsDeviceInformation.PresentationParameters.MultiSampleCount = 4;
        // The 1000-frame cap keeps a load that never reaches the GameLevel scene from hanging; in
        // that case the cast or the GameMode read below fails instead.
        while (!(SceneManager.ActiveScene is GameLevelScene) && FramesLoading < 1000)
        {
            Game.RunOneFrame();
            FramesLoading++;
        }
        Scene = (GameLevelScene)SceneManager.ActiveScene;
        ModeAtStart = Scene.GameMode;
        SoundsApplied = new[] { SoundsProvider.IsSoundEnabled, SoundsProvider.IsMusicEnabled };
        // The tests play far faster than real time, so the sounds' instances would pile up past OpenAL's limit.
        SoundsProvider.IsSoundEnabled = false;
    }

    public void Dispose()
    {
        // The game is neither disposed nor finalized: that would close the sound system that every game in this process shares.
        GC.SuppressFinalize(Game);
        // Only sound effects are restored, because music was never changed by the constructor.
        SoundsProvider.IsSoundEnabled = SoundsApplied[0];
        // Clears the base-directory override that TestGames.PrepareThisThread set for this game.
        AppContext.SetData("APP_CONTEXT_BASE_DIRECTORY", null);
    }
}

/// <summary>
/// Auto's jobs and rules through its GameLevel scene as the program joins it: clicks go through the engine's
/// RenderContext input, time through the GameTime of each update (frames of 33 ms, as the game's). Each test
/// begins after a game over whose timers have run out.
/// </summary>
[Collection("Electronica Auto")]
public class AutoTests
{
    /// <summary>
    /// Length of one update in milliseconds; Run cuts any span into steps of this size.
    /// </summary>
    private const int Frame = 33;
    private readonly AutoStart _start;
    private GameLevelScene Scene { get { return _start.Scene; } }

    /// <summary>
    /// xUnit makes a new instance for each test, so this reset runs before every test, whatever
    /// state the previous test left in the shared scene.
    /// </summary>
    public AutoTests(AutoStart start)
    {
        _start = start;
        Scene.Lifes = 1;
        Scene.OnFail();
        Run(4500);
    }

    #region Jobs

    [Fact]
    public void StartLoadsStepByStepThenShowsTheGameLevelInDemo()
    {
        // More than one frame shows the loading was spread over several frames rather than
        // finished in the first.
        Assert.True(_start.FramesLoading > 1);
        Assert.True(_start.Game.IsLoaded);
        Assert.Equal(GameMode.Demo, _start.ModeAtStart);
        Assert.Equal(new[] { "Left", "Right", "GameA", "GameB", "Pause", "Start", "More", "Buy", "Speed" }, Scene.Buttons.Select(f => f.Action));
        // The flags read at start equal the saved Settings, showing the settings were applied to
        // the sound provider during loading.
        Assert.Equal(new[] { Settings.IsSoundEnabled, Settings.IsMusicEnabled }, _start.SoundsApplied);
    }

    [Theory]
    [InlineData("GameA", "A")]
    [InlineData("GameB", "B")]
    public void GameAAndGameBSelectTheModeAndWaitForStartShowingTheSpeed(string button, string mode)
    {
        Click(button);
        // Five seconds pass with no Start, so the mode must still be waiting and the speed shown
        // in the first text must be 1.
        Run(5000);
        Assert.Equal(GameMode.Starting, Scene.GameMode);
        Assert.Equal(mode, Settings.GameMode);
        Assert.Equal(new[] { 3, 0, 1 }, new[] { Scene.Lifes, Scene.Score, Scene.Speed });
        Assert.Equal("1", Scene.Texts[0].Text);
    }

    [Fact]
    public void SpeedRaisesTheSpeedAndStartCountsDownThenPlayBegins()
    {
        Click("GameA");
        // Two presses raise the speed from 1 to 3; one frame later the first text shows it.
        Click("Speed");
        Click("Speed");
        Run(Frame);
        Assert.Equal("3", Scene.Texts[0].Text);
        Click("Start");
        // The countdown ends between 3000 and 3500 ms: still Starting at 3000, Playing by 3500,
        // which is the wait Play uses. Play begins with the car at position 2.
        Run(3000);
        Assert.Equal(GameMode.Starting, Scene.GameMode);
        Run(500);
        Assert.Equal(GameMode.Playing, Scene.GameMode);
        Assert.Equal(new[] { 3, 2 }, new[] { Scene.Speed, Scene.CurrentPosition });
    }

    [Fact]
    public void LeftAndRightChangeLanesWhilePlayingAndStopAtTheEnds()
    {
        Play("GameA");
        // From position 2, one Left gives 1 and two more stop at 0; three Rights then stop at 2.
        Click("Left");
        Assert.Equal(1, Scene.CurrentPosition);
        Click("Left");
        Click("Left");
        Assert.Equal(0, Scene.CurrentPosition);
        Click("Right");
        Click("Right");
        Click("Right");
        Assert.Equal(2, Scene.CurrentPosition);
    }

    [Fact]
    public void ObstaclesAdvanceEachIntervalUntilTheyPassOrCrash()
    {
        Play("GameA");
        // One interval is enough for an obstacle to appear. After six more, Score + 3 - Lifes
        // counts passes plus lost lives from a start of 0 and 3; for example, one pass and no
        // crash gives 1 + 3 - 3 = 1.
        Run(Scene.Interval);
        Assert.True(Scene.VisibleMen > 0);
        Run(6 * Scene.Interval);
        Assert.True(Scene.Score + 3 - Scene.Lifes > 0);
    }

    [Fact]
    public void PauseStopsTheObstaclesUntilResumed()
    {
        Play("GameB");
        Click("Pause");
        // Taken right after pausing; three intervals later the count must not have moved.
        var visible = Scene.VisibleMen;
        Run(3 * Scene.Interval);
        Assert.Equal(GameMode.Pause, Scene.GameMode);
        Assert.Equal(visible, Scene.VisibleMen);
        Click("Pause");
        Run(Scene.Interval);
        Assert.Equal(GameMode.Playing, Scene.GameMode);
        Assert.True(Scene.VisibleMen > visible);
    }

    [Fact]
    public void MoreAsksForTheMakersApps()
    {
        string search = null;
        Action<string> onShowMyApps = f => search = f;
        // The handler is removed right after the click, so it does not stay attached to the static
        // event for later tests.
        CommonTasks.OnShowMyApps += onShowMyApps;
        Click("More");
        CommonTasks.OnShowMyApps -= onShowMyApps;
        // The search text passed to the event must equal the publisher name fixed in the
        // assertion.
        Assert.Equal("Jane Sample", search);
    }

    [Fact]
    public void BuyWhileUnpaidKeepsTheAdsAndTheButton()
    {
        Click("Buy");
        Assert.True(StoreManager.IsAdVisible());
        Assert.True(Scene.Buttons.Single(f => f.Action == "Buy").CanDraw);
    }

    [Fact]
    public void TheBestScoreOfEachModeIsKeptAcrossRestartsAndShownAtGameOver()
    {
        Play("GameA");
        var bestA = Settings.Best + 7;
        Scene.Score = bestA;
        Play("GameB");
        var bestB = Settings.Best + 3;
        Scene.Score = bestB;
        Scene.Lifes = 1;
        // An obstacle whose id is the lane plus one hits the car, as the lane theory below shows.
        // Here it takes the last life and ends game B, which must store B's best.
        Scene.OnObstacleFull(new Obstacle(Scene, Scene.CurrentPosition + 1, 1, "obstacles/1"));

        // Reloading the settings from storage shows that both bests were saved, not just held in
        // memory.
        LocalSettings.InitLocalSettings();
        Run(Frame);
        Assert.Equal(bestB.ToString(), Scene.Texts[0].Text);
        // Switching the mode back to A makes Best read A's stored value.
        Settings.GameMode = "A";
        Assert.Equal(bestA, Settings.Best);
    }

    #endregion

    #region Rules

    [Fact]
    public void SpeedCountsOnlyBeforeTheFirstStartAndWrapsAfter16()
    {
        Click("GameA");
        // Fifteen presses take the speed from 1 to 16. The interval is 650 - 34 × speed, so 106 at
        // 16; one more press wraps to speed 1, interval 616.
        for (var i = 1; i < 16; i++)
        {
            Click("Speed");
        }
        Assert.Equal(new[] { 16, 650 - 16 * 34 }, new[] { Scene.Speed, Scene.Interval });
        Click("Speed");
        Assert.Equal(new[] { 1, 616 }, new[] { Scene.Speed, Scene.Interval });
        Play("GameA");
        // Once play has started, Speed no longer counts.
        Click("Speed");
        Assert.Equal(1, Scene.Speed);
    }

    [Theory]
    [InlineData(2, 3, true)]
    [InlineData(2, 1, false)]
    [InlineData(0, 1, true)]
    [InlineData(0, 2, false)]
    public void AnObstacleCrashesInTheCarsLaneAndPassesElsewhere(int position, int obstacleId, bool crash)
    {
        Play("GameA");
        // Clicks Left (2 - position) times, starting from lane 2.
        for (var i = position; i < 2; i++)
        {
            Click("Left");
        }
        Scene.OnObstacleFull(new Obstacle(Scene, obstacleId, 1, "obstacles/1"));
        // A crash leaves 2 lives and a score of 0 and goes back to Starting; a pass adds 1 to the
        // score and keeps playing.
        Assert.Equal(crash ? new[] { 2, 0 } : new[] { 3, 1 }, new[] { Scene.Lifes, Scene.Score });
        Assert.Equal(crash ? GameMode.Starting : GameMode.Playing, Scene.GameMode);
    }

    [Fact]
    public void ACrashRestartsPlayAfterTheDelayAndTheLastLifeEndsTheGame()
    {
        Play("GameB");
        Scene.OnObstacleFull(new Obstacle(Scene, 3, 1, "obstacles/3"));
        // The restart delay after a crash ends between 3900 and 4500 ms.
        Run(3900);
        Assert.Equal(GameMode.Starting, Scene.GameMode);
        Run(600);
        Assert.Equal(GameMode.Playing, Scene.GameMode);
        Assert.Equal(2, Scene.Lifes);
        Scene.Lifes = 1;
        Scene.OnObstacleFull(new Obstacle(Scene, 3, 1, "obstacles/3"));
        Run(5000);
        Assert.Equal(GameMode.Over, Scene.GameMode);
        // After Over, Left is ignored, so the car stays in lane 2, where this game began.
        Click("Left");
        Assert.Equal(2, Scene.CurrentPosition);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Always updates at least once, so Run(0) makes a single update of 0 ms. Otherwise each step
    /// is Frame long and the span rounds up to whole frames: Run(100) makes steps at 0, 33, 66 and
    /// 99, 132 ms in all. Only the elapsed time is set, and the total game time stays zero. The
    /// same touches are sent on every step.
    /// </summary>
    private void Run(int milliseconds, params TouchLocation[] touches)
    {
        var context = SceneManager.RenderContext;
        for (var elapsed = 0; elapsed < Math.Max(milliseconds, 1); elapsed += Frame)
        {
            context.GameTime = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(Math.Min(Frame, milliseconds)));
            context.Touches = touches;
            Scene.Update(context);
        }
    }

    private void Click(string action)
    {
        var button = Scene.Buttons.Single(f => f.Action == action);
        // The touch point lies half the button's width and height past its WorldPosition.
        var point = button.WorldPosition + new Vector2(button.Width, button.Height) / 2;
        // Press and release each take a zero-time update, so a click lets no game time pass.
        Run(0, new TouchLocation(1, TouchLocationState.Pressed, point));
        Run(0, new TouchLocation(1, TouchLocationState.Released, point));
    }

    /// <summary>
    /// Starts a game in a mode and plays from the end of Start's countdown.
    /// </summary>
    private void Play(string mode)
    {
        Click(mode);
        Click("Start");
        Run(3500);
    }

    #endregion
}
