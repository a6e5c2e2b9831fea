/*
 * Sets up a landscape, full-screen device, then fills the shared SceneManager render context, the
 * localisation and the settings, and loads the scenes. LoadContent creates the sprite batch, loads
 * the loading-screen sprites and requests the "GameLevel" scene. Until sounds, fonts and scenes
 * all report loaded, Update runs one loading step per frame and Draw shows only the loading
 * screen. After that, both hand off to SceneManager. The Back button moves the app to the
 * background on "GameLevel" and navigates back anywhere else.
 */
using System;
using System.Xml.Linq;
using Android.App;
using Android.Views;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Lordator.Electronica.Auto.Scenes;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Animations;
using Lordator.XNAEngine.Sounds;

namespace Lordator.Electronica.Auto
{
  public class Game1 : Game
  {
    public static ApplicationResources ResourceProvider = new ApplicationResources();

    private GraphicsDeviceManager graphics;
    private SpriteBatch          spriteBatch;
    private GameSprite           _loadingScreen    = new GameSprite("Textures/frame");
    private GameSprite           _loadingAnimation = new GameSprite("Textures/frame");

    private string _aspectRatioMod = "169";

    public Game1()
    {
      graphics = new GraphicsDeviceManager(this);
      Content.RootDirectory = "Content";

      graphics.SupportedOrientations = DisplayOrientation.LandscapeLeft |
                                            DisplayOrientation.LandscapeRight;
      graphics.PreferMultiSampling = true;
      graphics.IsFullScreen = true;
      IsMouseVisible = true;
      // 333333 ticks of 100 ns is about 33.3 ms, a fixed step of roughly 30 updates per second.
      TargetElapsedTime = TimeSpan.FromTicks(333333);

      // Extend battery life under lock.
      InactiveSleepTime = TimeSpan.FromSeconds(1);
    }

    /// <summary>
    /// Update and Draw choose between the loading path and SceneManager based on this value.
    /// </summary>
    public bool IsLoaded
    {
      get
      {
        return SceneManager.IsLoaded && SoundsProvider.IsLoaded && FontsProvider.IsLoaded;
      }
    }

    protected override void Initialize()
    {
      _loadingScreen.Initialize();
      // The animation has a single frame and AutoPlay is off, so LoadContent starts it after its
      // texture has loaded.
      _loadingAnimation.FrameAnimation = new FrameAnimation(XElement.Parse(@"<Animation
          Type=""FrameAnimation""
          FrameInterval=""100""
          Frames=""1""
          FramesOrder=""0""
          IsLooping=""true""
          FramesInRow=""1""
          AutoPlay=""false""
          PlayOnClick=""true""
          />"));
      _loadingAnimation.Initialize();
      _loadingAnimation.Translate(-600,0);
      _loadingAnimation.Scale(0.5f);
      

      LocalizerExtensions.Initialize(new[] { "en", "ru" });

      SceneManager.RenderContext.GraphicsDevice = graphics.GraphicsDevice;
      SceneManager.RenderContext.GlobalContentManager = Content;
      SceneManager.TranslationMode = SceneTranslationModes.Pan;
      GameButton.CommonButtonSoundsFile = "4";

      Lordator.Common.LocalSettings.InitLocalSettings();
      Settings.ApplySettings();

      SceneManager.RenderContext.ViewSize = new Vector2(1366, 768);

      SceneLoader.LoadScenes(_aspectRatioMod);

      SceneManager.Initialize();

      base.Initialize();
    }

    protected override void LoadContent()
    {
      spriteBatch = new SpriteBatch(GraphicsDevice);
      // The batch is stored in the render context, so the loading-screen drawing and
      // SceneManager.Draw share it.
      SceneManager.RenderContext.SpriteBatch = spriteBatch;
      ((AndroidGameWindow)Window).SetResumer(new ResumeManager(Services, spriteBatch, "Textures/man0", 1f, 0.01f));


      _loadingAnimation.LoadContent(Content, true);
      _loadingScreen.LoadContent(Content, true);
      _loadingAnimation.FrameAnimation.PlayAnimation();

      SoundsProvider.IsMusicEnabled = true;

      Extensions.LoadContent(Content);
      // The scene is requested here, but sounds, fonts and scenes are loaded step by step later in
      // Update.
      SceneManager.SetActiveScene("GameLevel", SceneTranslationModes.Pan, 3400);
    }

    protected override void UnloadContent()
    {
    }

    protected override void Update(GameTime gameTime)
    {
      if (!IsLoaded)
      {
        // SceneManager.Update does not run yet, so the GameTime for the loading sprites' shared
        // context is set here.
        SceneManager.RenderContext.GameTime = gameTime;

        _loadingAnimation.Update(SceneManager.RenderContext);
        _loadingScreen.Update(SceneManager.RenderContext);

        // Only one provider advances per frame, in the order sounds, fonts, scenes, so the loading
        // screen keeps updating between steps.
        if (!SoundsProvider.IsLoaded)
        {
          SoundsProvider.LoadStep(Content);
        }
        else if (!FontsProvider.IsLoaded)
        {
          FontsProvider.LoadStep(Content, false);
        }
        else if (!SceneManager.IsLoaded)
        {
          SceneManager.LoadStep(Content);
        }
      }
      else
      {
        if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
        {
          var currentScene = SceneManager.ActiveScene.SceneName;
          // On the root scene, Back sends the task to the background instead of navigating.
          if(currentScene == "GameLevel")
          {
            (AndroidGameActivity.Activity as Activity).MoveTaskToBack(true);
          }
          else
          {
            // The loop keeps stepping back past any scene whose CanNavigateTo is false.
            do
            {
              SceneManager.NavigateBack();
            } while (!SceneManager.NewActiveScene.CanNavigateTo);
          }
        }

        // Update variable timestep game logic.
        SceneManager.Update(gameTime);
      }

      base.Update(gameTime);
    }

    protected override void Draw(GameTime gameTime)
    {
      GraphicsDevice.Clear(Color.FromNonPremultiplied(0, 156, 214, 255));

      if (!IsLoaded)
      {
        SceneManager.RenderContext.GameTime = gameTime;

        // The screen is drawn first, so the animation appears on top of it.
        SceneManager.RenderContext.SpriteBatch.Begin();
        _loadingScreen.Draw(SceneManager.RenderContext);
        _loadingAnimation.Draw(SceneManager.RenderContext);
        SceneManager.RenderContext.SpriteBatch.End();
      }
      else
      {
        SceneManager.Draw();
      }

      // Draw variable timestep game components/
      base.Draw(gameTime);
    }
  }
}
