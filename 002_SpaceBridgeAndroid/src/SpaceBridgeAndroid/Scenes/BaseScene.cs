/*
 * Base for scenes that, when activated, start the song named by the Song attribute of the first
 * Scene element in their scene data.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;

namespace Lordator.Electronica.SpaceBridge.Scenes
{
    public class BaseScene : GameScene
    {
        #region Constructor

        public BaseScene(string sceneName)
            : base(sceneName)
        {

        }
        #endregion

        #region Public Methods

        public override void Activated()
        {
            base.Activated();

            // Expects the scene data to hold a Scene element with a Song attribute; an empty value
            // starts no song.
            var music = this.SceneData.Descendants("Scene").FirstOrDefault().Attribute("Song").Value;
            if (!string.IsNullOrEmpty(music))
            {
                SoundsProvider.PlaySong(music);
            }

        }

        #endregion
    }
}
