/*
 * Runs one playing scene of a three-lane dodging game as a state machine over GameMode: Demo,
 * Starting, Playing, Pause and Over. Initialize builds hidden labels, pools of obstacle and
 * scenery sprites, three player-car sprites and two timers on the screen sprite, and binds each
 * button by its Action string. Pressing Start arms _firstDelay, whose completion calls
 * StartStarting, which arms _startDelay, whose completion calls StartMoving and switches to
 * Playing. While playing, Update adds elapsed milliseconds and, once Interval is reached, calls
 * AddObstacle, which uses Continue to choose up to two lanes. OnObstacleFull then compares an
 * obstacle's ID with CurrentPosition to either cost a life or add to Score, whose setter raises
 * Speed, restores lives and keeps the best score.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Lordator.Electronica.Auto.Objects;
using Lordator.Games;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;
using Sys=System.Reflection;

namespace Lordator.Electronica.Auto.Scenes
{
    public class GameLevelScene : BaseScene
    {
        /// <summary>
        /// Filled in LoadContent with the executing assembly's version string.
        /// </summary>
        private readonly TextPrinter _versionText = new TextPrinter("Fonts/BigFont");
        private GameSprite _screen;
        /// <summary>
        /// Set by StartGame, true for Game B; Continue allows two-car waves only when it is true,
        /// and it is passed to every Obstacle.Init.
        /// </summary>
        private bool _isHard;
        /// <summary>
        /// Pool of lane obstacles, five for each of the three kinds; an obstacle hits the player
        /// when CurrentPosition equals its ID minus one.
        /// </summary>
        private readonly List<Obstacle> _obstacles=new List<Obstacle>();
        private readonly List<AutoPos> _positions = new List<AutoPos>();
        private GameSprite _frame;
        private readonly List<Obstacle> _rallies=new List<Obstacle>();
        private readonly List<Obstacle> _sidels = new List<Obstacle>();
        private readonly List<Obstacle> _siders = new List<Obstacle>();
        private GameSprite _gameLabelA;
        private GameSprite _gameLabelB;
        private GameSprite _gameOverLabel;
        private GameSprite _pauseLabel;
        /// <summary>
        /// Starts at 3; StartGame resets it to 3, and Score can restore it at set thresholds.
        /// </summary>
        private int _lifes = 3;
        /// <summary>
        /// Upper bound for CurrentPosition, so the player moves between positions 0, 1 and 2.
        /// </summary>
        private readonly int _maxPositions = 2;
        private readonly List<GameSprite> _extraPlayers = new List<GameSprite>();
        private GameSprite _gameButtonLabelA;
        private GameSprite _gameButtonLabelB;
        private GameSprite _titleLabel;
        private GameSprite _pauseButtonLabel;
        private GameSprite _moreButtonLabel;
        private GameSprite _speedLabel;
        private GameSprite _startLabel;
        private GameButton _pauseButton;
        private GameButton _aButton;
        private GameButton _bButton;
        private GameButton _moreButton;
        /// <summary>
        /// Milliseconds added up since the last step; it is set back to 0 after each step, so any
        /// overshoot past Interval is dropped.
        /// </summary>
        private int _timeToFrameChange;
        /// <summary>
        /// On completion it calls StartMoving; Update also checks IsActive to choose which cars to
        /// draw, and StartStarting will not restart it while it runs.
        /// </summary>
        private GameTimer _startDelay;
        /// <summary>
        /// On completion it calls StartStarting; it is armed for 2000 ms by the Start button and
        /// for 3000 ms after a collision that leaves lives.
        /// </summary>
        private GameTimer _firstDelay;
        private int _currentPosition;
        private int _speed;
        private int _score;
        private TextPrinter _scoreText;
        private Random _rnd = new Random();


        
        /// <summary>
        /// Shared Random used for lane picks, rally chances and the restart delay in OnFail.
        /// </summary>
        public Random Randomizer
        {
            get
            {
                return _rnd;
            }
        }
        /// <summary>
        /// Only OnLeft and OnRight step it within 0.._maxPositions; game flow sets it directly to 0
        /// or 2.
        /// </summary>
        public int CurrentPosition
        {
            get { return _currentPosition; }
            private set { _currentPosition = value; }
        }

        public int Lifes
        {
            get { return _lifes; }
            set { _lifes = value; }
        }

        /// <summary>
        /// Score is raised one at a time by OnObstacleFull and reset to 0 by StartGame, so the
        /// equality tests below meet each threshold exactly as it is passed.
        /// </summary>
        public int Score
        {
            get { return _score; }
            set
            {
                // Compares the old score with the new one before assigning; for example 49 to 50
                // gives Floor(0.98)=0 against Floor(1.0)=1, so Speed rises once per block of 50
                // after the score passes 40.
                if (_score >40 && Math.Floor(value/(float)50)!=Math.Floor(_score/(float) 50))
                {
                    Speed++;
                }
                _score = value;
                // Plays on every assignment, the reset to 0 included.
                SoundsProvider.PlaySound("3");
                // Reaching exactly 200 gives back one life if any were lost; 500 and 1000 fill
                // lives back to 3.
                if (value == 200 && Lifes != 3)
                {
                    Lifes += 1;
                }
                if (value == 500 || value == 1000)
                {
                    Lifes = 3;
                }
                // The stored best rises as soon as it is passed, not at game over.
                if (value > Settings.Best)
                {
                    Settings.Best = value;
                }
            }
        }

        /// <summary>
        /// Values above 16 or below 0 wrap to 1, so a Speed press at 16 gives 17 and then 1.
        /// </summary>
        public int Speed
        {
            get { return _speed; }
            private set
            {
                _speed = value;
                if (_speed > 16 || _speed <0)
                {
                    _speed = 1;
                }
            }
        }

        /// <summary>
        /// Milliseconds between game steps: Speed 1 gives 650-34=616 ms, and Speed 16 gives
        /// 650-544=106 ms.
        /// </summary>
        public int Interval
        {
            get {
                return 650 - Speed*34;
            }}

        /// <summary>
        /// Left and right presses are honoured only in Playing.
        /// </summary>
        public bool CanMove
        {
            get { return GameMode == GameMode.Playing; }
        }

        /// <summary>
        /// Set to Demo in Initialize, and changed only by StartGame, StartMoving, Pause, OnFail and
        /// OnObstacleFull.
        /// </summary>
        public GameMode GameMode { get; private set; }

        /// <summary>
        /// Counts the lane obstacles that are currently drawn.
        /// </summary>
        public int VisibleMen
        {
            get { return _obstacles.Count(f => f.CanDraw); }
        }

        /// <summary>
        /// Takes roughly the cube root of Score-1 and drops the fraction; for example Score 28
        /// gives 27^0.33 ≈ 2.97, which becomes 2, and results above 9 are capped to 7.
        /// </summary>
        public int MenPossible
        {
            get
            {

                var mens = (int) Math.Pow(Score-1, 0.33);
                if (mens > 9)
                {
                    mens = 7;
                }
                return mens;
            }
        }

        public GameLevelScene(string sceneName) : base(sceneName)
        {
        }

        public override void Initialize()
        {
            // The scene stays in Demo until a GameA or GameB press calls StartGame.
            GameMode = GameMode.Demo;
            base.Initialize();
            // Frame and Screen are looked up by tag among the background's children, and the code
            // below adds sprites to both without a null check.
            _frame = _background.Children.FirstOrDefault(f => f.Tag == "Frame") as GameSprite;
            _screen = _background.Children.FirstOrDefault(f => f.Tag == "Screen") as GameSprite;
            // Status labels on the screen start hidden; StartGame, OnFail and Pause switch them on
            // and off, and the {0} paths pick the current language.
            _gameLabelA = new GameSprite(String.Format("Textures/gamea", LocalizerExtensions.CurrentLanguage));
            _gameLabelA.Translate(577,381);
            _gameLabelA.CanDraw = false;
            _screen.AddChild(_gameLabelA);
            _gameLabelB = new GameSprite(String.Format("Textures/gameb", LocalizerExtensions.CurrentLanguage));
            _gameLabelB.Translate(632, 380);
            _gameLabelB.CanDraw = false;
            _screen.AddChild(_gameLabelB);
            _gameOverLabel = new GameSprite(String.Format("Textures/{0}/game-over", LocalizerExtensions.CurrentLanguage));
            _gameOverLabel.Translate(30, 375);
            _gameOverLabel.CanDraw = false;
            _screen.AddChild(_gameOverLabel);
            _pauseLabel = new GameSprite(String.Format("Textures/{0}/pause", LocalizerExtensions.CurrentLanguage));
            _pauseLabel.Translate(30, 410);
            _pauseLabel.CanDraw = false;
            _screen.AddChild(_pauseLabel);
            // Button captions on the frame stay visible for the whole scene.
            _gameButtonLabelA = new GameSprite(String.Format("Textures/{0}/game-a", LocalizerExtensions.CurrentLanguage));
            _gameButtonLabelA.Translate(1170, 120);
            _frame.AddChild(_gameButtonLabelA);
            _gameButtonLabelB = new GameSprite(String.Format("Textures/{0}/game-b", LocalizerExtensions.CurrentLanguage));
            _gameButtonLabelB.Translate(1170, 220);
            _frame.AddChild(_gameButtonLabelB);
            _pauseButtonLabel = new GameSprite(String.Format("Textures/{0}/pause", LocalizerExtensions.CurrentLanguage));
            _pauseButtonLabel.Translate(1170, 320);
            _frame.AddChild(_pauseButtonLabel);
            _moreButtonLabel = new GameSprite(String.Format("Textures/{0}/more", LocalizerExtensions.CurrentLanguage));
            _moreButtonLabel.Translate(50, 220);
            _frame.AddChild(_moreButtonLabel);
            _titleLabel = new GameSprite(String.Format("Textures/{0}/title", LocalizerExtensions.CurrentLanguage));
            _titleLabel.Translate(550,  90);
            _frame.AddChild(_titleLabel);
            _startLabel = new GameSprite(String.Format("Textures/{0}/start", LocalizerExtensions.CurrentLanguage));
            _startLabel.Translate(1170, 400);
            _frame.AddChild(_startLabel);
            _speedLabel = new GameSprite(String.Format("Textures/{0}/speed", LocalizerExtensions.CurrentLanguage));
            _speedLabel.Translate(50, 400);
            _frame.AddChild(_speedLabel);

            // The first text printer is reused to show Speed, Score or the best score, depending
            // on the mode in Update.
            _scoreText = Texts[0] as TextPrinter;
            _rnd.Next(2);
            // Runs five times (i = 0..4), so each kind gets five sprites; AddObstacle only starts
            // hidden sprites, so this pool size caps how many of one kind can be on screen at
            // once.
            for (var i = 0; i <= 4; i++)
            {
            //FIRST RALLY
            var newObstacle = new Obstacle(this, 4, 2, "rally");
                _rallies.Add(newObstacle);
                newObstacle.Translate(16, 23);
                _screen.AddChild(newObstacle);
            
            //SIDEL
            newObstacle = new Obstacle(this, 5, 2, "sidel");
                _sidels.Add(newObstacle);
                newObstacle.Translate(112, 33);
                _screen.AddChild(newObstacle);
            
            //SIDER
            newObstacle = new Obstacle(this, 5, 1, "sider");
                _siders.Add(newObstacle);
                newObstacle.Translate(557, 33);
                _screen.AddChild(newObstacle);

            //OBSTACLES
            newObstacle = new Obstacle(this, 1, 2, "obstacles/1");
                _obstacles.Add(newObstacle);
                newObstacle.Translate(233, 34);
                _screen.AddChild(newObstacle);

            newObstacle = new Obstacle(this, 2, 1, "obstacles/2");
                _obstacles.Add(newObstacle);
                newObstacle.Translate(347, 34);
                _screen.AddChild(newObstacle);

            newObstacle = new Obstacle(this, 3, 1, "obstacles/3");
                _obstacles.Add(newObstacle);
                newObstacle.Translate(458, 34);
                _screen.AddChild(newObstacle);
            
            }
            
            //POSITIONS
            var autoPosition = new AutoPos(this, 0);
            _positions.Add(autoPosition);
            autoPosition.Translate(66, 329);
            _screen.AddChild(autoPosition);

            autoPosition = new AutoPos(this, 1);
            _positions.Add(autoPosition);
            autoPosition.Translate(238, 328);
            _screen.AddChild(autoPosition);

            autoPosition = new AutoPos(this, 2);
            _positions.Add(autoPosition);
            autoPosition.Translate(385, 329);
            _screen.AddChild(autoPosition);
            
            // Both timers are children of _screen, next to the sprites they control.
            _startDelay = new GameTimer();
            _startDelay.Completed += StartMoving;
            _screen.AddChild(_startDelay);

            _firstDelay = new GameTimer();
            _firstDelay.Completed += StartStarting;
            _screen.AddChild(_firstDelay);

            // Buttons are bound by their Action text, and unknown actions get no handler; A, B,
            // Pause and More are kept in fields because Update only refreshes those four while
            // paused.
            foreach (GameButton button in Buttons)
            {
                switch (button.Action)
                {
                    case "Left":
                        button.OnClick += OnLeft;
                        break;
                    case "Right":
                        button.OnClick += OnRight;
                        break;
                    case "GameA":
                        _aButton = button;
                        button.OnClick += () => { StartGame(false); };
                        break;
                    case "GameB":
                        _bButton = button;
                        button.OnClick += () => { StartGame(true); };
                        break;
                    case "Pause":
                        _pauseButton = button;
                        button.OnClick += Pause;
                        break;
                    case "More":
                        _moreButton = button;
                        button.OnClick += () => CommonTasks.ShowMyApps("Jane Sample");
                        break;
                    // The Buy button and its label are set up only while ads are visible; the
                    // AdRemoved handler hides both once IsAdVisible turns false.
                    case "Buy":
                        var buyButton = button;
                        if (StoreManager.IsAdVisible())
                        {
                            buyButton.CanDraw = true;
                            var label = new GameSprite(String.Format("Textures/{0}/buy", LocalizerExtensions.CurrentLanguage));
                            label.Translate(50,320);
                            _frame.AddChild(label);
                            button.OnClick += () =>
                            {
                                StoreManager.RemoveAd();
                            };
                            StoreManager.AdRemoved += () =>
                            {
                                if (!StoreManager.IsAdVisible())
                                {
                                    buyButton.CanDraw = false;
                                    label.CanDraw = false;
                                }
                            };
                        }
                        break;
                    // Speed can be raised only before the first run of a fresh game (Starting,
                    // three lives, zero score), and the setter wraps it from 16 back to 1.
                    case "Speed":
                        button.OnClick += () =>
                        {
                            if (GameMode == GameMode.Starting && Lifes==3 && Score==0)
                            {
                               
                                SoundsProvider.PlaySound("7");
                                
                                Speed++;
                            }
                        };
                        break;
                    // In Starting, this arms the 2000 ms delay that leads to StartStarting;
                    // pressing it again while that delay runs calls Start again.
                    case "Start":
                        button.OnClick += () =>
                        {
                            if (GameMode == GameMode.Starting)
                            {
                                
                                SoundsProvider.PlaySound("7");
                                
                                _firstDelay.Start(2000);
                            }
                        };
                        break;

                }
            }
        }

        /// <summary>
        /// Moves one position left, never below 0, and does nothing outside Playing.
        /// </summary>
        private void OnLeft()
        {
            if (!CanMove)
            {
                return;
            }
            if (CurrentPosition > 0)
            {
                CurrentPosition--;
            }
        }

        /// <summary>
        /// Moves one position right, never beyond _maxPositions, and does nothing outside Playing.
        /// </summary>
        private void OnRight()
        {
            if (!CanMove)
            {
                return;
            }
            if (CurrentPosition < _maxPositions)
            {
                CurrentPosition++;
            }
        }

        /// <summary>
        /// Toggles only between Playing and Pause and ignores every other mode; Update hides the
        /// pause label whenever the mode is not Pause.
        /// </summary>
        private void Pause()
        {
            if (GameMode == GameMode.Playing)
            {
                _pauseLabel.CanDraw = true;
                GameMode = GameMode.Pause;
            }
            else if (GameMode == GameMode.Pause)
            {
                _pauseLabel.CanDraw = false;
                GameMode = GameMode.Playing;
            }
        }

        /// <summary>
        /// Takes a life, calls Continue on every lane obstacle and stops sound "4"; with no lives
        /// left it ends the game and resets obstacles, otherwise it arms _startDelay for 100 to 299
        /// ms, and StartMoving acts on that only if the mode is Starting by then.
        /// </summary>
        public void OnFail()
        {
            Lifes--;
            foreach (var obstacle in _obstacles)
            {
                obstacle.Continue();
            }
            SoundsProvider.StopSound("4");
            if (Lifes < 1)
            {
                GameMode = GameMode.Over;
                _gameLabelA.CanDraw = false;
                _gameLabelB.CanDraw = false;
                _gameOverLabel.CanDraw = true;
                foreach (var obstacle in _obstacles)
                {
                    obstacle.Init(_isHard);
                }
            }
            else
            {
                _startDelay.Start(Randomizer.Next(100, 300));
            }
        }

        /// <summary>
        /// Resets lives, speed, position and score for Game A or B, shows the matching label,
        /// resets every obstacle and records the choice in Settings; the game then waits in
        /// Starting for the Start button.
        /// </summary>
        private void StartGame(bool isHard)
        {
            _isHard = isHard;
            Lifes = 3;
            Speed = 1;
            CurrentPosition = 0;
            Score = 0;
            
            _gameLabelA.CanDraw = !isHard;
            _gameLabelB.CanDraw = isHard;
            _gameOverLabel.CanDraw = false;
            foreach (var obstacle in _obstacles)
            {
                obstacle.Init(isHard);
            }
            SoundsProvider.PlaySound("2");
            GameMode = GameMode.Starting;
            if (isHard)
            {
                Settings.GameMode = "B";
            } 
            else
            {
                Settings.GameMode = "A";
            }
        }

        /// <summary>
        /// Does nothing unless the mode is Starting and _startDelay is idle, so repeated
        /// _firstDelay completions cannot stack starts; it loops sound "7", moves the car to
        /// position 2 and arms the 1200 ms _startDelay.
        /// </summary>
        private void StartStarting()
        {
            if (GameMode == GameMode.Starting && !_startDelay.IsActive)
            {
                SoundsProvider.PlaySound("7", true, true);
               
                _startDelay.Start(1200);
                CurrentPosition = 2;
            }
        }

        /// <summary>
        /// Stops the looping start sound in every case, but switches to Playing only from Starting;
        /// it resumes only the rally and side sprites that are still drawn, not the lane obstacles.
        /// </summary>
        public void StartMoving()
        {
            SoundsProvider.StopSound("7");
            if (GameMode == GameMode.Starting)
            {
                GameMode = GameMode.Playing;
                CurrentPosition = 2;
                foreach (var rally in _rallies)
                {
                    if (rally.CanDraw)
                    {
                        rally.Continue();
                    }
                }
                foreach (var sider in _siders)
                {
                    if (sider.CanDraw)
                    {
                        sider.Continue();
                    }
                }
                foreach (var sidel in _sidels)
                {
                    if (sidel.CanDraw)
                    {
                        sidel.Continue();
                    }
                }
            }
        }

        /// <summary>
        /// Picks a random lane 1..3 (the upper bound of Next is exclusive); if that lane has no
        /// hidden obstacle, newID 0 tells Continue that no first car was placed.
        /// </summary>
        private void AddObstacle()
        {
            int newID;
            Obstacle obstacle;

            
            var newCarID = Randomizer.Next(1, 4);
            var carObstacle = _obstacles.FirstOrDefault(f => f.ID == newCarID && !f.CanDraw);
            if (carObstacle != null)
            {
                newID = newCarID;
            } else
            {
                newID = 0;
            }
            // Continue may return a second lane; if that lane's pool is used up, the one lane that
            // is neither newCarID nor id is tried instead, for example newCarID 1 and id 3 give 2.
            var id = Continue(newID);
            if (id !=0)
            {
                 obstacle = _obstacles.FirstOrDefault(f => f.ID == id && !f.CanDraw);
                if (obstacle == null)
                {
                    int[] reserve = {1, 2, 3};
                    var free = reserve.FirstOrDefault(f => f != newCarID && f != id);
                    obstacle = _obstacles.FirstOrDefault(f => f.ID == free && !f.CanDraw);
                }
                if (obstacle != null)
                {
                    obstacle.Start();
                }
            }
            
            // The first car starts after any second car, and only if a hidden one was found.
            if (carObstacle != null)
            {
                carObstacle.Start();
            }

            // Next(10) > 6 holds for 7, 8 or 9, so a rally starts with a 3 in 10 chance per step
            // when one is free.
            if (Randomizer.Next(10) > 6)
            {
                carObstacle = _rallies.FirstOrDefault(f => !f.CanDraw);
                if (carObstacle != null)
                {
                    carObstacle.Start();
                }
            }

            // A new pair of side sprites starts when no left side sprite is drawn or one of them
            // has reached frame 2.
            var siders = _sidels.Where(f => f.CanDraw).ToList();
            if (siders.Count == 0 || siders.FirstOrDefault(f => f.CurrentFrame == 2) != null)
            {
                carObstacle = _sidels.FirstOrDefault(f => !f.CanDraw);
                if (carObstacle != null)
                {
                    carObstacle.Start();
                }

                carObstacle = _siders.FirstOrDefault(f => !f.CanDraw);
                if (carObstacle != null)
                {
                    carObstacle.Start();
                }
            }
        }

        /// <summary>
        /// Returns a second lane for this step or 0. Visible obstacles still at frame 0 count as
        /// fresh ones; id 0 means no first car, so any random lane is returned. With one fresh
        /// obstacle, a pick is allowed if it shares id's lane or is in lane 2; otherwise hard mode
        /// allows it but excludes lane 2, or the fresh lane when id is 2. With two fresh in hard
        /// mode, it is allowed only if the free lane is 2. Easy mode with two or more fresh
        /// obstacles returns 0.
        /// </summary>
        private int Continue(int id)
        {
            var ids = new List<int>();
            if (id!=0)
            {
                ids.Add(id);
            }
            var newID = 0;
            var ready = id == 0;
            
            if (!ready)
            {
                //VALIDATE IF CURRENT OBSTACLE IS LEFT UNCHECKED
                var wrongObstacles = _obstacles.Where(f => f.CurrentFrame == 0 && f.CanDraw).ToList();
                if (wrongObstacles.Count == 0)
                {
                    ready = true;
                } else if (wrongObstacles.Count == 1)
                {
                    var wrongID = wrongObstacles[0].ID;
                    ready = wrongID == id || wrongID == 2;
                    if (!ready && _isHard)
                    {
                        ready = true;
                        if (id==2)
                        {
                            ids.Add(wrongID);
                        } else
                        {
                            ids.Add(2);
                        }
                    }
                }
                if (wrongObstacles.Count == 2 && _isHard)
                {
                    var wrondID1 = wrongObstacles[0].ID;
                    var wrongID2 = wrongObstacles[1].ID;
                    int[] reserve = { 1, 2, 3 };
                    var unique = reserve.FirstOrDefault(f => f != wrondID1 && f != wrongID2);
                    ready = unique == 2;
                    if (!ready)
                    {
                        if (id != 2)
                        {
                            ids.Add(2);
                        } else if (id != unique)
                        {
                            ids.Add(unique);
                        }
                    }
                }
            }
            // A random pick that is in the excluded list gives 0 in easy mode or when all three
            // lanes are excluded; in hard mode it is replaced by the lowest free lane, for example
            // excluded {1,2} and a pick of 2 give 3.
            if (ready)
            {
                newID = Randomizer.Next(1, 4);
                if (ids.Contains(newID))
                {
                    if (!_isHard || ids.Count == 3)
                    {
                        newID = 0;
                    }
                    else
                    {
                        for (var i = 1; i < 4; i++)
                        {
                            if (!ids.Contains(i))
                            {
                                return i;
                            }
                        }
                    }
                }
            }
            return newID;
        }

        /// <summary>
        /// A matching lane means a collision: all sprites are reset or stopped and a life is lost;
        /// with lives left the game goes back to Starting and restarts after 3000 ms through the
        /// same two timers. Any other lane means the obstacle was dodged and adds one point.
        /// </summary>
        public void OnObstacleFull( Obstacle obstacle)
        {
            if (CheckPosition(obstacle.ID))
            {
                foreach (var obstacle1 in _obstacles)
                {
                    obstacle1.Init(_isHard);
                }
                foreach (var rally in _rallies)
                {
                    rally.Stop();
                }
                foreach (var sidel in _sidels)
                {
                    sidel.Stop();
                }
                foreach (var sider in _siders)
                {
                    sider.Stop();
                }
                Lifes--;
                SoundsProvider.PlaySound("6");
                if (Lifes > 0)
                {
                    GameMode = GameMode.Starting;
                    _firstDelay.Start(3000);
                } else
                {
                    GameMode = GameMode.Over;
                }
                return;
            }
            Score++;
        }

        /// <summary>
        /// Maps lane IDs 1, 2, 3 to positions 0, 1, 2; for example ID 2 matches only when
        /// CurrentPosition is 1.
        /// </summary>
        private bool CheckPosition(int id)
        {
            return CurrentPosition == (id - 1);
        }

        public override void LoadContent(ContentManager contentManager)
        {
            base.LoadContent(contentManager);
            // The version is read from the executing assembly's full name.
            Sys.AssemblyName assemblyName = new Sys.AssemblyName(Sys.Assembly.GetExecutingAssembly().FullName);
            _versionText.Text = assemblyName.Version.ToString();
        }

        public override void Update(RenderContext renderContext)
        {

            // While paused, only these four buttons are updated and base.Update is skipped, so
            // timers and sprites under the scene get no update.
            if (GameMode == GameMode.Pause)
            {
                _aButton.Update(renderContext);
                _bButton.Update(renderContext);
                _pauseButton.Update(renderContext);
                _moreButton.Update(renderContext);
                return;
            }
            _pauseLabel.CanDraw = false;
            // In Starting, all cars are hidden first; during _startDelay only the car at
            // CurrentPosition shows, otherwise one car per remaining life shows from position 2
            // leftward, for example two lives show positions 2 and 1.
            if (GameMode == GameMode.Starting)
            {
                foreach (var position in _positions)
                {
                    position.CanDraw = false;
                    position.IsRunning = false;
                }
                if (_startDelay.IsActive)
                {
                    var current = _positions.FirstOrDefault(f=>f.ID==CurrentPosition);
                    current.CanDraw = true;
                } else
                {
                    if (Lifes > 0)
                    {
                        _positions[2].CanDraw = true;
                    }
                    if (Lifes > 1)
                    {
                        _positions[1].CanDraw = true;
                    }
                    if (Lifes > 2)
                    {
                        _positions[0].CanDraw = true;
                    }
                }
                // Before the first run of a fresh game, the score display shows the chosen speed
                // instead.
                if (Lifes == 3 && Score == 0)
                {
                    _scoreText.Text = Speed.ToString();
                }
            } 
            else if (GameMode == GameMode.Playing)
            {
                
                // At Speed 1 the 616 ms Interval takes about 39 frames of 16 ms before the next
                // step.
                _timeToFrameChange += renderContext.GameTime.ElapsedGameTime.Milliseconds;

                if (_timeToFrameChange >= Interval)
                {
                    // Every drawn sprite is marked checked before AddObstacle, so sprites started
                    // in this step are not marked.
                    foreach (var obstacle in _obstacles.Where(f=>f.CanDraw).ToList())
                    {
                        obstacle.IsChecked = true;
                    }
                    foreach (var rally in _rallies.Where(f => f.CanDraw).ToList())
                    {
                        rally.IsChecked = true;
                    }
                    foreach (var sidel in _sidels.Where(f => f.CanDraw).ToList())
                    {
                        sidel.IsChecked = true;
                    }
                    foreach (var sider in _siders.Where(f => f.CanDraw).ToList())
                    {
                        sider.IsChecked = true;
                    }

                    SoundsProvider.PlaySound("8");
                    AddObstacle();
                    
                    _timeToFrameChange = 0;
                }
                // Cars are set running and hidden, then only the current position is shown.
                foreach (var position in _positions)
                {
                    position.CanDraw = false;
                    position.IsRunning = true;
                }
                if (CanMove)
                {    // ReSharper disable once ImplicitlyCapturedClosure
                    var current = _positions.FirstOrDefault(f=>f.ID==CurrentPosition);
                    current.CanDraw = true;
                }
                _scoreText.Text = Score.ToString();
            } else if (GameMode == GameMode.Over)
            {
                _scoreText.Text = Settings.Best.ToString();
            }
            base.Update(renderContext);
        }
    }
}
