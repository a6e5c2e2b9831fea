using System;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;
using Lordator.XNAEngine.Animations;
using Lordator.Common;
using Lordator.Electronica.SpaceBridge.Scenes;
using Microsoft.Xna.Framework.Storage;
using Lordator.XNAEngine.Localization;

namespace Lordator.Electronica.SpaceBridge
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Game
    {
        #region Public Properties

        public static ApplicationResources ResourceProvider = new ApplicationResources();

        public bool IsLoaded
        {
            get
            {
               return SceneManager.IsLoaded && SoundsProvider.IsLoaded && FontsProvider.IsLoaded;
            }
        }

        #endregion

        #region Private Data

        private GraphicsDeviceManager graphics;
        private SpriteBatch spriteBatch;
        private GameSprite _loadingScreen = new GameSprite("Textures/frame");
        private GameSprite _loadingAnimation = new GameSprite("Textures/frame");
        private string _aspectRatioMod = "169";

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the parameters needed to run the game.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            graphics.SupportedOrientations = Microsoft.Xna.Framework.DisplayOrientation.LandscapeLeft | Microsoft.Xna.Framework.DisplayOrientation.LandscapeRight;

            graphics.PreferMultiSampling = true;
            graphics.IsFullScreen = true;

            this.IsMouseVisible = true;
            this.TargetElapsedTime = TimeSpan.FromTicks(333333);
            this.InactiveSleepTime = TimeSpan.FromSeconds(1);
        }

        #endregion

        #region Implementation

        #region Override Methods

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            _loadingScreen.Initialize();

            _loadingAnimation.FrameAnimation = new Lordator.XNAEngine.Animations.FrameAnimation(XElement.Parse(
                        @"<Animation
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

            _loadingAnimation.Translate(-600, 0);
            _loadingAnimation.Scale(0.5f);

            LocalizerExtensions.Initialize(new string[]
                {
                    "en",
                    "ru"
                });

                SceneManager.RenderContext.GraphicsDevice = graphics.GraphicsDevice;
                SceneManager.RenderContext.GlobalContentManager = Content;
                SceneManager.TranslationMode = SceneTranslationModes.SlideHorizontalLeft;

                GameButton.CommonButtonSoundsFile = "1";

                LocalSettings.InitLocalSettings();
                Settings.ApplySettings();

                var viewPort = GraphicsDevice.Viewport;
                var actualRatio = (float)viewPort.Height / viewPort.Width;

                SceneManager.RenderContext.ViewSize = new Vector2(1366, 768);

                SceneLoader.LoadScenes(_aspectRatioMod);
                SceneManager.Initialize();

                base.Initialize();
            }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            SceneManager.RenderContext.SpriteBatch = spriteBatch;
            ((AndroidGameWindow)Window).SetResumer(new ResumeManager(Services, spriteBatch, "Textures/man0", 1f, 0.01f));
            _loadingAnimation.LoadContent(Content, true);
            _loadingScreen.LoadContent(Content, true);
            _loadingAnimation.FrameAnimation.PlayAnimation();

            SoundsProvider.IsMusicEnabled = true;
            Extensions.LoadContent(Content);
            SceneManager.SetActiveScene("GameLevel", SceneTranslationModes.SlideHorizontalLeft, 3400);
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
                if (!this.IsLoaded)
                {
                    SceneManager.RenderContext.GameTime = gameTime;
                    _loadingAnimation.Update(SceneManager.RenderContext);
                    _loadingScreen.Update(SceneManager.RenderContext);
                    if (!SoundsProvider.IsLoaded)
                    {
                        SoundsProvider.LoadStep(this.Content);
                    }
                    else if (!FontsProvider.IsLoaded)
                    {
                        FontsProvider.LoadStep(this.Content, false);
                    }
                    else if (!SceneManager.IsLoaded)
                    {
                        SceneManager.LoadStep(this.Content);
                    }
                }
                else
                {
                    if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                    {
                        if (SceneManager.ActiveScene.SceneName == "GameLevel")
                        {
                            ((Android.App.Activity)Activity).MoveTaskToBack(true);
                        }
                        else
                        {
                            do
                            {
                                SceneManager.NavigateBack();
                            } while (!SceneManager.NewActiveScene.CanNavigateTo);
                        }
                    }
                    
                    SceneManager.Update(gameTime);
                }

                base.Update(gameTime);
            }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            GraphicsDevice.Clear(Color.FromNonPremultiplied(0,156,214,255));

            if (!IsLoaded)
            {
                SceneManager.RenderContext.GameTime = gameTime;
                SceneManager.RenderContext.SpriteBatch.Begin();
                _loadingScreen.Draw(SceneManager.RenderContext);
                _loadingAnimation.Draw(SceneManager.RenderContext);
                SceneManager.RenderContext.SpriteBatch.End();
            }
            else
            {
                SceneManager.Draw();
            }
            base.Draw(gameTime);
        }

        #endregion

        #endregion
    }
}
