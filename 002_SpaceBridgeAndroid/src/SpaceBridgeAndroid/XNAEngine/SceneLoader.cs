/*
 * Loads the scene index document and registers what it lists. Each Scene element of Type GameLevel
 * becomes a GameLevelScene added to SceneManager, and every Sound, Song and Font element is
 * registered with SoundsProvider or FontsProvider by its Name attribute.
 */
using System.Linq;
using System.Xml.Linq;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;

namespace Lordator.Electronica.SpaceBridge.Scenes
{
    public class SceneLoader
    {
        /// <summary>
        /// Holds the last loaded index document; each LoadScenes call replaces it.
        /// </summary>
        private static XDocument _loadedData;

        /// <summary>
        /// aspectMod picks the subfolder for per-scene data because the format puts argument 1
        /// before argument 0: a scene named Main with aspectMod wide loads
        /// Data/Scenes/wide/Main.xml. Scenes of any other Type are skipped, and an element with no
        /// Name or Type attribute throws, since Attribute returns null.
        /// </summary>
        public static void LoadScenes(string aspectMod)
        {
            _loadedData = XMLLoader.LoadDocument("Data/Scenes.xml");
            var scene = _loadedData.Descendants("Scene").ToList();
            // Scenes
            if (scene != null)
            {
                foreach (var xElement in scene)
                {
                    var name = xElement.Attribute("Name").Value;
                    var type = xElement.Attribute("Type").Value;
                    switch (type)
                    {
                        case "GameLevel":
                            var loadedScene = new GameLevelScene(name)
                            {
                                SceneData = XMLLoader.LoadDocument(string.Format("Data/Scenes/{1}/{0}.xml", name,aspectMod))
                            };
                            SceneManager.AddGameScene(loadedScene);
                            break;
                    }


                }
            }
            // Sounds
            {
                // Descendants finds Sound, Song and Font elements at any depth of the document,
                // not only directly under the root.
                var sounds = _loadedData.Descendants("Sound").ToList();
                if (sounds != null)
                {
                    foreach (var soundElement in sounds)
                    {
                        SoundsProvider.AddSound(soundElement.Attribute("Name").Value);
                    }
                }
            }
            // songs
            {
                var songs = _loadedData.Descendants("Song").ToList();
                if (songs != null)
                {
                    foreach (var songElement in songs)
                    {
                        SoundsProvider.AddSong(songElement.Attribute("Name").Value);
                    }
                }
            }
            // Fonts
            {
                var fonts = _loadedData.Descendants("Font").ToList();
                if (fonts != null)
                {
                    foreach (var soundElement in fonts)
                    {
                        FontsProvider.AddFont(soundElement.Attribute("Name").Value);
                    }
                }
            }
        }
    }
}
