/*
 * When activated, the scene plays the song named in the Song attribute of the first Scene element
 * in its scene data, unless that name is empty.
 */
using System.Linq;
using System.Xml.Linq;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;

namespace Lordator.Electronica.Auto.Scenes
{
    public class BaseScene : GameScene
    {
      public BaseScene(string sceneName) : base(sceneName)
      {
      }

      public override void Activated()
      {
        base.Activated();

        var songName = SceneData.Descendants("Scene").FirstOrDefault().Attribute("Song").Value;
        if (!string.IsNullOrEmpty(songName))
        {
          SoundsProvider.PlaySong(songName);
        }
      }
    }
}
