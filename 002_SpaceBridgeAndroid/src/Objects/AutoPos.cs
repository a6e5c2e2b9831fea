/*
 * Draws a sprite chosen by the position id, plus a second sprite that is shown only while
 * IsRunning is true.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Lordator.Electronica.Auto.Scenes;
using Lordator.XNAEngine;

namespace Lordator.Electronica.Auto.Objects
{
  public class AutoPos : GameObject2D
  {
    private GameSprite _man;
    private GameSprite _wheelMark;
    private GameLevelScene _parent;
    private bool _isRunning;

    public AutoPos(GameLevelScene parent, int id)
    {
      ID = id;
      _parent = parent;
      // Folders are one-based: id 0 loads "Textures/auto/1" and "Textures/auto/1a".
      var folderName = (id + 1).ToString();
      _man = new GameSprite("Textures/auto/" + folderName);
      _wheelMark = new GameSprite("Textures/auto/" + folderName+ "a");
      AddChild(_man);
      AddChild(_wheelMark);
    }

    public bool IsRunning
    {
      get { return _isRunning; }
      set
      {
        _isRunning = value;
        // The setter keeps the second sprite's visibility in step with the flag.
        _wheelMark.CanDraw = value;
      }
    }
  }
}
