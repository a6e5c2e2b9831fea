// Stands for MonoGame Android's ResumeManager: what a game shows (a turning, growing picture) while its graphics are rebuilt on resume.
using System;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    public class ResumeManager
    {
        #region Public Properties

        public IServiceProvider Services { get; private set; }
        public SpriteBatch SpriteBatch { get; private set; }
        public string ResumeTextureName { get; private set; }
        public float RotateSpeed { get; private set; }
        public float ScaleSpeed { get; private set; }

        #endregion

        #region Constructor

        public ResumeManager(IServiceProvider services, SpriteBatch spriteBatch, string resumeTextureName, float rotateSpeed, float scaleSpeed)
        {
            Services = services;
            SpriteBatch = spriteBatch;
            ResumeTextureName = resumeTextureName;
            RotateSpeed = rotateSpeed;
            ScaleSpeed = scaleSpeed;
        }

        #endregion
    }
}
