/*
 * Builds one screen from its scene XML and passes each game loop phase on to the objects it made.
 * Initialize reads SceneData into a Background sprite tree, a list of GameButtons and a list of
 * TextPrinters. LoadContent, Update and Draw then visit them in that order: background first,
 * buttons, then texts, so texts are drawn last. Initialize must run before the other calls,
 * because it creates the objects they visit. Each further Initialize rebuilds every object from
 * the XML, so LoadContent must follow it again.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Lordator.XNAEngine.Animations;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// A screen of the game, built from its scene XML (SceneData): the Background sprite with its Sprite children,
    /// the Buttons and the Texts, laid out in the view, each child relative to its parent.
    /// </summary>
    public class GameScene
    {
        #region Public Properties

        public string SceneName { get; private set; }

        public XDocument SceneData { get; set; }

        public List<GameButton> Buttons
        {
            get { return _buttons; }
        }

        public List<TextPrinter> Texts
        {
            get { return _texts; }
        }

        /// <summary>
        /// Whether going back may stop at this scene (the Scene element's CanNavigateTo, true when not given).
        /// </summary>
        public bool CanNavigateTo { get; private set; }

        #endregion

        #region Protected Data

        /// <summary>
        /// Null until Initialize runs; AllObjects skips it while null.
        /// </summary>
        protected GameSprite _background;

        #endregion

        #region Private Data

        private readonly List<GameButton> _buttons = new List<GameButton>();
        private readonly List<TextPrinter> _texts = new List<TextPrinter>();

        #endregion

        #region Constructor

        public GameScene(string sceneName)
        {
            SceneName = sceneName;
            CanNavigateTo = true;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Builds the scene's objects from its SceneData.
        /// </summary>
        public virtual void Initialize()
        {
            var scene = SceneData.Root;
            CanNavigateTo = (bool?)scene.Attribute("CanNavigateTo") ?? true;

            var background = scene.Element("Background");
            // With no Background element, a sprite with no asset stands in: it loads no texture
            // and draws nothing.
            _background = background == null ? new GameSprite(null) : CreateSprite(background);

            _buttons.Clear();
            var buttons = scene.Element("Buttons");
            if (buttons != null)
            {
                foreach (var element in buttons.Elements("Button"))
                {
                    var button = new GameButton((string)element.Attribute("Asset"), (string)element.Attribute("Action"));
                    ReadObject(element, button);
                    // Width and Height must both be given; with only one, Size stays null and the
                    // touch area is the sprite's own size.
                    if (element.Attribute("Width") != null && element.Attribute("Height") != null)
                    {
                        button.Size = new Vector2(ReadFloat(element, "Width"), ReadFloat(element, "Height"));
                    }
                    _buttons.Add(button);
                }
            }

            _texts.Clear();
            var texts = scene.Element("Texts");
            if (texts != null)
            {
                foreach (var element in texts.Elements("Text"))
                {
                    var text = new TextPrinter((string)element.Attribute("Font"));
                    text.Text = (string)element.Attribute("Text") ?? string.Empty;
                    ReadObject(element, text);
                    _texts.Add(text);
                }
            }

            // Runs only after every object exists, so a FrameAnimation with AutoPlay starts
            // playing here.
            foreach (var item in AllObjects)
            {
                item.Initialize();
            }
        }

        public virtual void LoadContent(ContentManager contentManager)
        {
            foreach (var item in AllObjects)
            {
                item.LoadContent(contentManager, false);
            }
        }

        /// <summary>
        /// Called when the scene becomes the active one: touches begun before do not click its buttons.
        /// </summary>
        public virtual void Activated()
        {
            // Only buttons forget their touch; background sprites that play on a click keep any
            // touch begun before.
            foreach (var button in _buttons)
            {
                button.ForgetTouch();
            }
        }

        public virtual void Update(RenderContext renderContext)
        {
            foreach (var item in AllObjects)
            {
                item.Update(renderContext);
            }
        }

        public virtual void Draw(RenderContext renderContext)
        {
            foreach (var item in AllObjects)
            {
                item.Draw(renderContext);
            }
        }

        #endregion

        #region Private Methods

        private IEnumerable<GameObject2D> AllObjects
        {
            get
            {
                // Builds a new list on each access, so a handler that rebuilds the scene during an
                // Update pass does not break the loop in progress.
                return new GameObject2D[] { _background }.Where(f => f != null).Concat(_buttons).Concat(_texts).ToList();
            }
        }

        private static GameSprite CreateSprite(XElement element)
        {
            var sprite = new GameSprite((string)element.Attribute("Asset"));
            ReadObject(element, sprite);
            // Nested Sprite elements become children, placed relative to the parent: a background
            // at X=10 with a child at X=5 puts the child at 10 + 5 × 1 = 15 at scale 1.
            foreach (var child in element.Elements("Sprite"))
            {
                sprite.AddChild(CreateSprite(child));
            }
            return sprite;
        }

        private static void ReadObject(XElement element, GameObject2D item)
        {
            item.Tag = (string)element.Attribute("Tag");
            // Translate adds to the position, but each object is new here, so the result equals X
            // and Y.
            item.Translate(ReadFloat(element, "X"), ReadFloat(element, "Y"));
            var animation = element.Element("Animation");
            var sprite = item as GameSprite;
            // Only sprites take an animation, and only when its Type is "FrameAnimation"; other
            // types are ignored.
            if (sprite != null && animation != null && (string)animation.Attribute("Type") == "FrameAnimation")
            {
                sprite.FrameAnimation = new FrameAnimation(animation);
            }
        }

        private static float ReadFloat(XElement element, string name)
        {
            var attribute = element.Attribute(name);
            // A missing attribute gives 0; a value is read with a dot as its decimal sign whatever
            // the device culture, and unreadable text throws FormatException.
            return attribute == null ? 0f : float.Parse(attribute.Value, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
