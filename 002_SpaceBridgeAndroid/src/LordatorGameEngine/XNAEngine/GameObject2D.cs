using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace Lordator.XNAEngine
{
    /// <summary>
    /// An object of a scene: it has a place and a scale relative to its parent, and children that are
    /// updated, loaded and drawn with it.
    /// </summary>
    public class GameObject2D
    {
        #region Public Properties

        public int ID { get; set; }

        public string Tag { get; set; }

        /// <summary>
        /// Whether the object and its children are drawn.
        /// </summary>
        public bool CanDraw { get; set; }

        public IList<GameObject2D> Children
        {
            get { return _children; }
        }

        #endregion

        #region Internal Properties

        internal GameObject2D Parent { get; private set; }

        /// <summary>
        /// The place relative to the parent.
        /// </summary>
        internal Vector2 LocalPosition { get; private set; }

        /// <summary>
        /// The place in the view.
        /// </summary>
        internal Vector2 WorldPosition
        {
            get { return Parent == null ? LocalPosition : Parent.WorldPosition + LocalPosition * Parent.WorldScale; }
        }

        internal float WorldScale
        {
            get { return Parent == null ? _scale : Parent.WorldScale * _scale; }
        }

        #endregion

        #region Private Data

        private readonly List<GameObject2D> _children = new List<GameObject2D>();
        private float _scale = 1f;

        #endregion

        #region Constructor

        public GameObject2D()
        {
            CanDraw = true;
        }

        #endregion

        #region Public Methods

        public void AddChild(GameObject2D child)
        {
            if (child.Parent != null)
            {
                child.Parent._children.Remove(child);
            }
            child.Parent = this;
            _children.Add(child);
        }

        /// <summary>
        /// Moves the object by the given offset.
        /// </summary>
        public void Translate(float x, float y)
        {
            LocalPosition += new Vector2(x, y);
        }

        /// <summary>
        /// Scales the object (and its children) by the given factor.
        /// </summary>
        public void Scale(float scale)
        {
            _scale *= scale;
        }

        public virtual void Initialize()
        {
            foreach (var child in _children.ToArray())
            {
                child.Initialize();
            }
        }

        /// <summary>
        /// Loads the content of the object; unless isLocal, the children load theirs too.
        /// </summary>
        public virtual void LoadContent(ContentManager contentManager, bool isLocal)
        {
            if (isLocal)
            {
                return;
            }
            foreach (var child in _children.ToArray())
            {
                child.LoadContent(contentManager, false);
            }
        }

        public virtual void Update(RenderContext renderContext)
        {
            foreach (var child in _children.ToArray())
            {
                child.Update(renderContext);
            }
        }

        public virtual void Draw(RenderContext renderContext)
        {
            if (!CanDraw)
            {
                return;
            }
            foreach (var child in _children)
            {
                child.Draw(renderContext);
            }
        }

        #endregion
    }
}
