/*
 * Shows an obstacle that advances one frame of its sprite sheet each time it is checked while
 * active, playing a sound per step. When the counter passes the last frame, obstacles with ID
 * below 4 notify the parent scene. The obstacle is then re-initialised: it is hidden, reset to
 * frame 0, and its Interval is shortened. GetRect maps the current frame to a cell of a six-frame
 * sheet laid out in _rows rows.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Lordator.Electronica.Auto.Scenes;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Animations;
using Lordator.XNAEngine.Sounds;

namespace Lordator.Electronica.Auto.Objects
{
  public class Obstacle : GameObject2D
  {
    private GameSprite _part;
    private int _frames;
    private int _currentFrame;
    private int _interval;
    private int _direction;
    private Rectangle _rect;
    private GameLevelScene _parent;
    private bool _isHard;
    private int _rows = 1;
    private bool _isActive = true;

    public Obstacle(GameLevelScene parent, int id, int vFrames, string asset)
    {
      ID = id;
      _parent = parent;
      _part = new GameSprite("Animations/" + asset);
      _frames = 6;
      _rows = vFrames;
      Init(true);
      AddChild(_part);
    }

    public bool IsMusicProvider { get; set; }
    public bool IsChecked { get; set; }

    public int Interval
    {
      get { return _interval; }
    }

    public bool IsActive
    {
      get
      {
        if (!CanDraw)
        {
          return false;
        }
        return _isActive;
      }
    }

    public int CurrentFrame
    {
      get { return _currentFrame; }
    }

    public override void LoadContent(ContentManager contentManager, bool isLocal)
    {
      base.LoadContent(contentManager, isLocal);

      if (!isLocal)
      {
        // Cell size comes from the sheet: a 600-pixel-wide sheet with 2 rows has 3 columns, so
        // each cell is 200 pixels wide and half the sheet's height.
        _rect = new Rectangle(0, 0, (int)(_part.Width / (_frames / _rows)), (int)_part.Height / _rows);
        _part.DrawRect = GetRect();
      }
    }

    public override void Update(RenderContext renderContext)
    {
      if (IsActive)
      {
        if (IsChecked)
        {
          _currentFrame += _direction;
          SoundsProvider.PlaySound("2");

          // Frames are indexed 0 to 5, so reaching 6 means the last cell has already been shown.
          if (_currentFrame == _frames)
          {
            if (ID < 4)
            {
              _parent.OnObstacleFull(this);
            }
            Init(_isHard);
          }
          IsChecked = false;
          _part.DrawRect = GetRect();
        }
      }

      base.Update(renderContext);
    }

    private Rectangle GetRect()
    {
      var rect = new Rectangle(0, 0, _rect.Width, _rect.Height);
      var cols = _frames / _rows;

      if (_rows > 1)
      {
        // With 2 rows, frame 4 gives column 4 % 3 = 1 and row 4 / 3 = 1.
        rect.Location = new Point(_rect.Width * (_currentFrame % cols), (int)Math.Floor((float)(_currentFrame / cols)) * _rect.Height);
      }
      else
      {
        rect.Location = new Point(_rect.Width * _currentFrame, 0);
      }

      return rect;
    }

    public void Init(bool isHard)
    {
      _isHard = isHard;
      Stop();

      var speedAcceleration = isHard ? 200 : 0;

      _currentFrame = 0;
      _direction = 1;

      // The constructor calls Init(true), so the first Interval is 450 - 3*ID; for example, ID 2
      // starts at 444. Each later Init lowers it by 1, down to 300, or 100 when isHard is set.
      if (_interval == 0)
      {
        _interval = 650 - speedAcceleration - ID * 3;
      }
      else
      {
        _interval -= 1;
        if (_interval < 300 - speedAcceleration)
        {
          _interval = 300 - speedAcceleration;
        }
      }
      
      CanDraw = false;
      IsChecked = false;
    }

    public void Start()
    {
      _currentFrame = 0;
      _isActive = true;
      CanDraw = true;
      _part.DrawRect = GetRect();
    }

    public void Stop()
    {
      _isActive = false;
    }

    public void Continue()
    {
      _isActive = true;
    }

    public void SetFrame(int frame)
    {
      // Counts back from the end: SetFrame(2) sets frame 4.
      _currentFrame = _frames - frame;
    }

    public void PlayDeathAnimation()
    {
      // Shows the last cell; once the opacity animation completes, the obstacle resets and the
      // parent's OnFail is called.
      _currentFrame = _frames - 1;
      _part.OpacityAnimation = new OpacityAnimation(0, 1, 150);
      _part.OpacityAnimation.Completed += () =>
        {
          Init(_isHard);
          _parent.OnFail();
        };
      _part.OpacityAnimation.PlayAnimation(6);
    }
  }
}
