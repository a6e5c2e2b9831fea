using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// Holds the scenes of the game: loads them one step at a time, switches between them with a transition,
    /// reads the input of each frame and draws the active scene scaled from the view to the window.
    /// </summary>
    public static class SceneManager
    {
        #region Public Properties

        public static RenderContext RenderContext { get; private set; }

        /// <summary>
        /// The transition used when going back.
        /// </summary>
        public static SceneTranslationModes TranslationMode { get; set; }

        public static GameScene ActiveScene { get; private set; }

        /// <summary>
        /// The scene asked for last; it becomes the active scene at the next update once all scenes are loaded.
        /// </summary>
        public static GameScene NewActiveScene { get; private set; }

        public static bool IsLoaded
        {
            get { return _toLoad.Count == 0; }
        }

        #endregion

        #region Private Data

        private const int MouseTouchId = -1;
        private const int BackTransitionDuration = 500;

        private static readonly List<GameScene> _scenes = new List<GameScene>();
        private static readonly Queue<GameScene> _toLoad = new Queue<GameScene>();
        private static readonly Stack<GameScene> _history = new Stack<GameScene>();
        private static GameScene _previousScene;
        private static SceneTranslationModes _transitionMode;
        private static double _transitionDuration;
        private static double _transitionElapsed;
        private static bool _keepInHistory;
        private static bool _mouseWasDown;

        #endregion

        #region Constructor

        static SceneManager()
        {
            RenderContext = new RenderContext();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds a scene; one of the same name added before (by an earlier start of the game) is replaced.
        /// </summary>
        public static void AddGameScene(GameScene scene)
        {
            _scenes.RemoveAll(f => f.SceneName == scene.SceneName);
            _scenes.Add(scene);
        }

        /// <summary>
        /// Starts loading the scenes added so far, from the first.
        /// </summary>
        public static void Initialize()
        {
            _toLoad.Clear();
            foreach (var scene in _scenes)
            {
                _toLoad.Enqueue(scene);
            }
            _history.Clear();
            ActiveScene = null;
            NewActiveScene = null;
            _previousScene = null;
        }

        /// <summary>
        /// Builds and loads the next scene; after the last one the scene asked for becomes active.
        /// </summary>
        public static void LoadStep(ContentManager contentManager)
        {
            if (_toLoad.Count > 0)
            {
                var scene = _toLoad.Dequeue();
                scene.Initialize();
                scene.LoadContent(contentManager);
            }
            SwitchIfAsked();
        }

        public static void SetActiveScene(string sceneName, SceneTranslationModes translationMode, int duration)
        {
            var scene = _scenes.FirstOrDefault(f => f.SceneName == sceneName);
            if (scene == null)
            {
                throw new ArgumentException("There is no scene named " + sceneName + ".");
            }
            NewActiveScene = scene;
            _transitionMode = translationMode;
            _transitionDuration = duration;
            _keepInHistory = true;
            SwitchIfAsked();
        }

        /// <summary>
        /// Asks for the scene before the active one (or before the one asked for last).
        /// </summary>
        public static void NavigateBack()
        {
            if (_history.Count == 0)
            {
                NewActiveScene = ActiveScene;
                return;
            }
            NewActiveScene = _history.Pop();
            _transitionMode = TranslationMode;
            _transitionDuration = BackTransitionDuration;
            _keepInHistory = false;
        }

        public static void Update(GameTime gameTime)
        {
            RenderContext.GameTime = gameTime;
            ReadInput();
            SwitchIfAsked();
            _transitionElapsed += gameTime.ElapsedGameTime.TotalMilliseconds;
            if (ActiveScene != null)
            {
                ActiveScene.Update(RenderContext);
            }
        }

        public static void Draw()
        {
            var progress = _transitionMode == SceneTranslationModes.None || _transitionDuration <= 0
                ? 1f
                : (float)Math.Min(1.0, _transitionElapsed / _transitionDuration);
            if (progress < 1f && _previousScene != null)
            {
                DrawScene(_previousScene, -progress);
            }
            if (ActiveScene != null)
            {
                DrawScene(ActiveScene, 1f - progress);
            }
            DrawMargins();
        }

        #endregion

        #region Private Methods

        private static void SwitchIfAsked()
        {
            if (!IsLoaded || NewActiveScene == null || NewActiveScene == ActiveScene)
            {
                return;
            }
            if (_keepInHistory && ActiveScene != null)
            {
                _history.Push(ActiveScene);
            }
            _previousScene = ActiveScene;
            ActiveScene = NewActiveScene;
            _transitionElapsed = 0;
            ActiveScene.Activated();
        }

        /// <summary>
        /// Puts the touches and the left mouse button of this frame into the RenderContext, in view coordinates.
        /// </summary>
        private static void ReadInput()
        {
            var touches = TouchPanel.GetState()
                .Select(f => new TouchLocation(f.Id, f.State, RenderContext.ToView(f.Position)))
                .ToList();
            var mouse = Mouse.GetState();
            var isDown = mouse.LeftButton == ButtonState.Pressed;
            if (isDown || _mouseWasDown)
            {
                var state = !isDown ? TouchLocationState.Released : _mouseWasDown ? TouchLocationState.Moved : TouchLocationState.Pressed;
                touches.Add(new TouchLocation(MouseTouchId, state, RenderContext.ToView(mouse.Position.ToVector2())));
            }
            _mouseWasDown = isDown;
            RenderContext.Touches = touches;
        }

        /// <summary>
        /// Draws a scene shifted by the given part of the view, along the way the transition moves.
        /// </summary>
        private static void DrawScene(GameScene scene, float shift)
        {
            var offset = _transitionMode == SceneTranslationModes.Pan
                ? new Vector3(0f, shift * RenderContext.ViewSize.Y, 0f)
                : _transitionMode == SceneTranslationModes.SlideHorizontalLeft
                    ? new Vector3(shift * RenderContext.ViewSize.X, 0f, 0f)
                    : Vector3.Zero;
            RenderContext.SpriteBatch.Begin(SpriteSortMode.Deferred, null, null, null, null, null,
                Matrix.CreateTranslation(offset) * RenderContext.ViewTransform);
            scene.Draw(RenderContext);
            RenderContext.SpriteBatch.End();
        }

        /// <summary>
        /// Covers the parts of the window outside the view, where sliding scenes would show.
        /// </summary>
        private static void DrawMargins()
        {
            var view = RenderContext.ViewSize;
            var batch = RenderContext.SpriteBatch;
            batch.Begin(SpriteSortMode.Deferred, null, null, null, null, null, RenderContext.ViewTransform);
            batch.DrawRectangle(new Rectangle((int)-view.X, (int)-view.Y, (int)view.X, (int)view.Y * 3), Color.Black);
            batch.DrawRectangle(new Rectangle((int)view.X, (int)-view.Y, (int)view.X, (int)view.Y * 3), Color.Black);
            batch.DrawRectangle(new Rectangle(0, (int)-view.Y, (int)view.X, (int)view.Y), Color.Black);
            batch.DrawRectangle(new Rectangle(0, (int)view.Y, (int)view.X, (int)view.Y), Color.Black);
            batch.End();
        }

        #endregion
    }
}
