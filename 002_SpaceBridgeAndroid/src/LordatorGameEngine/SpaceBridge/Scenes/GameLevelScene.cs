/*
 * Runs the game screen: Alien objects with IDs 1 to 5 advance while the player steps between three
 * Position markers, and a correctly placed player lets each alien finish and pass play to the next
 * ID, while a miss costs a life. Initialize builds every sprite, the alien pool, the markers and
 * the spawn timer, and wires the scene's buttons to movement, pause and the two game variants. The
 * public callbacks OnObstacleCheck, OnObstacleFull, OnFail and ManDone take an Alien or Position
 * and move scoring, lives and spawning forward, with AddMan deferred through a shared timer.
 * Update then turns GameMode, Lifes, Gold and CurrentPosition into sprite visibility and the score
 * readout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework.Content;
using Lordator.Electronica.SpaceBridge.Objects;
using Lordator.Games;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Sounds;

namespace Lordator.Electronica.SpaceBridge.Scenes
{
    public class GameLevelScene : BaseScene
    {
        private GameSprite _screen;
        private GameSprite _frame;
        /// <summary>
        /// Pool of 25 aliens, five for each ID from 1 to 5. An alien counts as active while CanDraw
        /// is true and as free for reuse otherwise.
        /// </summary>
        private readonly List<Alien> _obstacles = new List<Alien>();
        /// <summary>
        /// Player markers with IDs 0, 1 and 2, matched against CurrentPosition.
        /// </summary>
        private readonly List<Position> _positions = new List<Position>();
        /// <summary>
        /// Spent-life icons; Update shows one more of these for each life lost.
        /// </summary>
        private readonly List<GameSprite> _extraPlayers = new List<GameSprite>();
        /// <summary>
        /// Reset to 3 by StartGame and by score milestones; falling below 1 in OnFail ends the
        /// game.
        /// </summary>
        private int _lifes = 3;
        /// <summary>
        /// True for game B. It decides which alien IDs AddMan spawns and is passed to every
        /// Alien.Init.
        /// </summary>
        private bool _isHard;
        private readonly Random _rnd = new Random();
        public Random Randomizer { get { return _rnd; } }
        private GameSprite _gameLabelA;
        private GameSprite _gameLabelB;
        private GameSprite _gameOverLabel;
        private GameSprite _pauseLabel;
        private GameSprite _gameButtonLabelA;
        private GameSprite _gameButtonLabelB;
        private GameSprite _titleLabel;
        private GameSprite _pauseButtonLabel;
        private GameSprite _moreButtonLabel;
        private GameButton _pauseButton;
        private GameButton _aButton;
        private GameButton _bButton;
        private GameButton _moreButton;
        private TextPrinter _scoreText;
        private readonly TextPrinter _versionText=new TextPrinter("Fonts/BigFont");
        /// <summary>
        /// Upper bound for OnRight. With OnLeft's floor of 0, this keeps CurrentPosition within the
        /// IDs of the three Position markers.
        /// </summary>
        private int _maxPositions = 2;
        /// <summary>
        /// Deferred route into AddMan; OnFail and OnObstacleFull restart it with their own delays.
        /// </summary>
        private GameTimer _addManDelay;

        public int CurrentPosition { get; private set; }
        public int Lifes { get { return _lifes; } set { _lifes = value; } }

        private int _gold;

        private int _score;
        /// <summary>
        /// Every assignment plays sound 3, including the reset to 0. The game raises Score one
        /// point at a time, so the equality tests fire as each milestone is passed: 200 restores
        /// one life unless lives are full, and 500 and 1000 refill all three. Any new high is
        /// copied to Settings.Best.
        /// </summary>
        public int Score { get { return _score; } set
        {
            _score = value;
            SoundsProvider.PlaySound("3");

            if (value == 200 && Lifes!=3)
            {
                Lifes++;
            }
            else if ((value == 500) || (value == 1000))
            {
                Lifes = 3;
            }

            if (value > Settings.Best)
            {
                Settings.Best = value;
            }

        } 
        }
        /// <summary>
        /// A drop from 1 to 0 while at position 0 pushes the player to position 1. Any nonzero
        /// assignment, up or down, scores a point, so ManDone's Gold -= 1 from 3 to 2 still adds
        /// one to Score.
        /// </summary>
        public int Gold { get { return _gold; }
            private set
            {
                if ((_gold == 1) && (value == 0) && (CurrentPosition == 0))
                {
                    CurrentPosition++;
                }
                _gold = value;
                if (value != 0)
                {
                    Score++;
                }
            } 
        }

        /// <summary>
        /// Movement and the visible position marker work only while Playing; Demo, Pause and Over
        /// all block them.
        /// </summary>
        public bool CanMove
        {
            get
            {
                return GameMode == GameMode.Playing;
            }
        }

        public GameMode GameMode { get; private set; }

        public int VisibleMen
        {
            get
            {
                return _obstacles.Count(f => f.CanDraw);
            }
        }

        /// <summary>
        /// Target number of aliens on screen at once, about the cube root of Score - 1, truncated.
        /// Score 65 gives 64^0.33 ≈ 3.95, so 3. Results above 9 are replaced with 7.
        /// </summary>
        public int MenPossible
        {
            get
            {
                var possible=(int)Math.Pow((Score - 1), 0.33);
                if (possible > 9)
                {
                    possible = 7;
                }

                return possible;
            }
        }

        public GameLevelScene(string sceneName)
            : base(sceneName)
        {
        }
        /// <summary>
        /// Reads the Frame and Screen sprites, the first text printer and the buttons only after
        /// base.Initialize, which has to have loaded them. It then creates the localized labels,
        /// alien pool, life icons, position markers and spawn timer. GameMode starts as Demo, so
        /// nothing moves until a game button is pressed.
        /// </summary>
        public override void Initialize()
        {
            GameMode = GameMode.Demo;
            base.Initialize();
            _frame = _background.Children.FirstOrDefault(f => f.Tag == "Frame") as GameSprite;
            _screen = _background.Children.FirstOrDefault(f => f.Tag == "Screen") as GameSprite;
            // The game A, game B and game-over labels share one spot on the screen; StartGame and
            // OnFail keep at most one of them visible.
            _gameLabelA = new GameSprite(string.Format("Textures/{0}/game-a",LocalizerExtensions.CurrentLanguage));
            _gameLabelA.Translate(30,375);
            _gameLabelA.CanDraw = false;
            _screen.AddChild(_gameLabelA);
            _gameLabelB= new GameSprite(string.Format("Textures/{0}/game-b", LocalizerExtensions.CurrentLanguage));
            _gameLabelB.Translate(30, 375);
            _gameLabelB.CanDraw = false;
            _screen.AddChild(_gameLabelB);
            _gameOverLabel= new GameSprite(string.Format("Textures/{0}/game-over", LocalizerExtensions.CurrentLanguage));
            _gameOverLabel.Translate(30, 375);
            _gameOverLabel.CanDraw = false;
            _screen.AddChild(_gameOverLabel);
            _pauseLabel = new GameSprite(string.Format("Textures/{0}/pause", LocalizerExtensions.CurrentLanguage));
            _pauseLabel.Translate(30, 410);
            _pauseLabel.CanDraw = false;
            _screen.AddChild(_pauseLabel);
            // Fixed captions beside the side buttons, drawn on the frame rather than on the game
            // screen.
            _gameButtonLabelA = new GameSprite(string.Format("Textures/{0}/game-a",LocalizerExtensions.CurrentLanguage));
            _gameButtonLabelA.Translate(1170,170);
            _frame.AddChild(_gameButtonLabelA);
            _gameButtonLabelB = new GameSprite(string.Format("Textures/{0}/game-b",LocalizerExtensions.CurrentLanguage));
            _gameButtonLabelB.Translate(1170, 270);
            _frame.AddChild(_gameButtonLabelB);
            _pauseButtonLabel = new GameSprite(string.Format("Textures/{0}/pause", LocalizerExtensions.CurrentLanguage));
            _pauseButtonLabel.Translate(1170, 370);
            _frame.AddChild(_pauseButtonLabel);
            _moreButtonLabel = new GameSprite(string.Format("Textures/{0}/more", LocalizerExtensions.CurrentLanguage));
            _moreButtonLabel.Translate(50, 220);
            _frame.AddChild(_moreButtonLabel);
            _titleLabel = new GameSprite(string.Format("Textures/{0}/title", LocalizerExtensions.CurrentLanguage));
            _titleLabel.Translate(500, 90);
            _frame.AddChild(_titleLabel);
            _scoreText = Texts[0] as TextPrinter;
            // add men
            var rnd = Randomizer.Next(2);
            // Five passes create five aliens per ID, and every copy of an ID sits at the same
            // spot. Several aliens of one ID can therefore be in play, with AddMan and Continue
            // starting the first hidden one.
            for (int i = 0; i <= 4; i++)
            {
                Alien o = new Alien(this, 1, 6);
                _obstacles.Add(o);
                o.Translate(89, 77);
                _screen.AddChild(o);
                o = new Alien(this, 2, 4);
                _obstacles.Add(o);
                o.Translate(83, 168);
                _screen.AddChild(o);
                o = new Alien(this, 3, 9);
                _obstacles.Add(o);
                o.Translate(191, 100);
                _screen.AddChild(o);
                o = new Alien(this, 4, 7);
                _obstacles.Add(o);
                o.Translate(353, 123);
                _screen.AddChild(o);
                o = new Alien(this, 5, 3);
                _obstacles.Add(o);
                o.Translate(509, 189);
                _screen.AddChild(o);
            }
            // extra players
            var extra1=new GameSprite("Textures/score1");
            _extraPlayers.Add(extra1);
            extra1.Translate(639,29);
            _screen.AddChild(extra1);
            var extra2 = new GameSprite("Textures/score1");
            _extraPlayers.Add(extra2);
            extra2.Translate(594, 29);
            _screen.AddChild(extra2);
            var extra3 = new GameSprite("Textures/score1");
            _extraPlayers.Add(extra3);
            extra3.Translate(552, 29);
            _screen.AddChild(extra3);

            //add positions
            var position = new Position(this, 0);
            _positions.Add(position);
            position.Translate(155, 365);
            _screen.AddChild(position);
            position = new Position(this, 1);
            _positions.Add(position);
            position.Translate(315, 365);
            _screen.AddChild(position);
            position = new Position(this, 2);
            _positions.Add(position);
            position.Translate(465, 365);
            _screen.AddChild(position);
            _addManDelay = new GameTimer();
            // Completed runs AddMan each time a delay set by OnFail or OnObstacleFull expires.
            _addManDelay.Completed += AddMan;
            _screen.AddChild(_addManDelay);
            // buttons
            foreach (var button in Buttons)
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
                        button.OnClick += () =>
                        {
                            StartGame(false);
                        };
                        break;
                    case "GameB":
                        _bButton = button;
                        button.OnClick += () =>
                        {
                            StartGame(true);
                        };
                        break;
                    case "Pause":
                        _pauseButton = button;
                        button.OnClick += Pause;
                        break;
                    case "More":
                        _moreButton = button;
                        button.OnClick += () =>
                        {
                            CommonTasks.ShowMyApps("Jane Example");
                        };
                        break;
                    // The purchase button and its label appear only while ads are showing; the
                    // AdRemoved handler hides both once the store reports that ads are gone.
                    case "Buy":
                        var buyButton = button;
                        if (StoreManager.IsAdVisible())
                        {
                            buyButton.CanDraw = true;
                            var label = new GameSprite(string.Format("Textures/{0}/buy", LocalizerExtensions.CurrentLanguage));
                            label.Translate(50, 320);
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
                }  
            }
        }

        /// <summary>
        /// Steps one position left and stops at 0; ignored unless Playing.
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
        /// Steps one position right and stops at _maxPositions; ignored unless Playing.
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
        /// Toggles between Playing and Pause; in Demo or Over the button does nothing.
        /// </summary>
        private void Pause()
        {
            if (GameMode == GameMode.Playing)
            {
                _pauseLabel.CanDraw = true;
                GameMode = GameMode.Pause;
                return;
            }

            if (GameMode == GameMode.Pause)
            {
                _pauseLabel.CanDraw = false;
                GameMode = GameMode.Playing;
                return;
            }
        }

        /// <summary>
        /// Handles a lost life after a miss: every alien resumes and sound 4 stops. With lives
        /// left, AddMan is rescheduled after a random 100 to 299 timer units. At zero lives the
        /// mode becomes Over, the game label is swapped for game over and all aliens are reset.
        /// </summary>
        public void OnFail()
        {

            Lifes -= 1;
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
                _addManDelay.Start(Randomizer.Next(100,300), false);
            }
            
        }

        /// <summary>
        /// Resets the round for game A (isHard false) or game B. Gold is cleared before
        /// CurrentPosition, so if the Gold setter pushes the player to position 1, the next line
        /// puts them back at 0. The variant is stored in Settings and the first alien is spawned at
        /// once.
        /// </summary>
        private void StartGame(bool isHard)
        {
            _isHard = isHard;
            Lifes = 3;
            Gold = 0;
            CurrentPosition = 0;
            CurrentPosition = 0;
            Score = 0;
            _gameLabelA.CanDraw = !isHard;
            _gameLabelB.CanDraw = isHard;
            _gameOverLabel.CanDraw = false;
            foreach (var obstacle in _obstacles)
            {
                obstacle.Interval = 0;
                obstacle.Init(isHard);
            }
            SoundsProvider.PlaySound("4");
            GameMode = GameMode.Playing;
            if (isHard)
            {
                Settings.GameMode = "B";
            }
            else
            {
                Settings.GameMode = "A";
            }
            AddMan();
        }

        /// <summary>
        /// Spawns one alien of ID 1, or of ID 1 or 2 at random in game B. It holds back when more
        /// than three aliens of IDs 1 and 2 are visible, or while any of them is still early in its
        /// animation. Because the test is CurrentFrame &lt; 4 - ID, an ID 1 alien must reach frame
        /// 3 and an ID 2 alien frame 2. If every copy of the chosen ID is visible, nothing starts.
        /// </summary>
        public void AddMan()
        {
            var id = _isHard ? Randomizer.Next(2)+1 : 1;
            var men = _obstacles.Where(f => ((f.ID == 1) || (f.ID == 2)) && f.CanDraw).ToList();
            if (men.Count > 3)
            {
                return;
            }
            foreach (var man in men)
            {
                if (man.CurrentFrame < 4 - man.ID)
                {
                    return;
                }
            }

            var free = _obstacles.FirstOrDefault(f => (f.ID == id) && !f.CanDraw);
            if (free != null)
            {
                free.Start();
            }

        }

        /// <summary>
        /// Passes play to the next ID: IDs 1 and 2 both lead to 3, 3 leads to 4 and 4 to 5. ID 5
        /// looks for ID 6, which the pool never holds, so the chain ends there.
        /// </summary>
        private void Continue(int id)
        {
            if (id == 1)
            {
                id++;
            }
            var free = _obstacles.FirstOrDefault(f => (f.ID == (id+1)) && !f.CanDraw);
            if (free != null)
            {
                free.Start();
            }
        }

        /// <summary>
        /// Records whether the player stood in the right place for this alien; OnObstacleFull reads
        /// the flag later.
        /// </summary>
        public void OnObstacleCheck(Alien obstacle)
        {
            obstacle.IsChecked = CheckPosition(obstacle.ID);
        }

        /// <summary>
        /// If the alien was checked in place, it is reset, the next ID starts and a point is
        /// scored. When fewer aliens show than MenPossible allows, AddMan is scheduled after
        /// max(300, random 800..1299 - Score * ID). Score 100 with ID 3 gives 500..999, and Score
        /// 400 with ID 4 always gives 300. Otherwise every alien stops, sound 4 plays and the
        /// alien's death animation runs.
        /// </summary>
        public void OnObstacleFull(Alien obstacle)
        {
            if (obstacle.IsChecked)
            {
                obstacle.Init(_isHard);
                Continue(obstacle.ID);
                Score += 1;
                if (MenPossible > VisibleMen)
                {
                    var delay = Math.Max(300, Randomizer.Next(800, 1300) - (Score * obstacle.ID));
                    _addManDelay.Start(delay, false);
                }

            }
            else
            {
                foreach (var alien in _obstacles)
                {
                    alien.Stop();
                }
                SoundsProvider.PlaySound("4",true,true);
                obstacle.PlayDeathAnimation();
            }
            
        }

        /// <summary>
        /// Position 0 covers IDs 1 and 2; positions 1 and 2 cover IDs 3 and 4 through
        /// CurrentPosition + 2 == id.
        /// </summary>
        private bool CheckPosition(int id)
        {
            if ((CurrentPosition == 0) && (id <= 2))
            {
                return true;
            }
            return  (CurrentPosition + 2) == id;
        }

        /// <summary>
        /// Marker 0 hands over one gold and repeats its animation while gold remains, then moves
        /// the player to position 1 once gold runs out. Marker 5 collects one gold. Both go through
        /// the Gold setter, so each nonzero result also scores a point.
        /// </summary>
        public void ManDone(Position man)
        {
            if (man.ID == 0)
            {
                Gold -= 1;
                if (Gold > 0)
                {
                    man.PlayAnimation();
                }
                else
                {
                    CurrentPosition = 1;
                }
            }

            if (man.ID == 5)
            {
                Gold += 1;
            }
        }

        /// <summary>
        /// Shows the executing assembly's version in the version text.
        /// </summary>
        public override void LoadContent(ContentManager contentManager)
        {
            base.LoadContent(contentManager);
            var name = new System.Reflection.AssemblyName(System.Reflection.Assembly.GetExecutingAssembly().FullName);
            _versionText.Text = name.Version.ToString();
        }

        /// <summary>
        /// While paused, only the four control buttons update, and the method returns before
        /// base.Update, so the rest of the scene gets no update that frame. Otherwise visibility is
        /// rebuilt every frame. Only the marker at CurrentPosition shows while Playing, every
        /// marker carries a bag when Gold is positive, and one life icon lights per life lost, so
        /// Lifes 1 lights two.
        /// </summary>
        public override void Update(RenderContext renderContext)
        {
            if (GameMode==GameMode.Pause)
            {
                _aButton.Update(renderContext);
                _bButton.Update(renderContext);
                _pauseButton.Update(renderContext);
                _moreButton.Update(renderContext);
                return;
            }

            _pauseLabel.CanDraw = false;
            foreach (var position in _positions)
            {
                position.CanDraw = false;
                position.HasBag = Gold > 0;
            }
            Position currentPosition;
            if (CanMove)
            {
                currentPosition = _positions.FirstOrDefault(f => f.ID == CurrentPosition);
                currentPosition.CanDraw = true;
            }

            foreach (var extraPlayer in _extraPlayers)
            {
                extraPlayer.CanDraw=false;
            }
            foreach (var extraPlayer in _extraPlayers)
            {
                extraPlayer.CanDraw = false;
            }

            if (Lifes<3)
            {
                _extraPlayers[0].CanDraw = true;
            }
            if (Lifes < 2)
            {
                _extraPlayers[1].CanDraw = true;
            }
            if (Lifes < 1)
            {
                _extraPlayers[2].CanDraw = true;
            }
            // The display shows the running score only while Playing and the best score in every
            // other mode.
            if (GameMode == GameMode.Playing)
            {
                _scoreText.Text = Score.ToString();
            }
            else
            {
                _scoreText.Text = (Settings.Best).ToString();
            }
            base.Update(renderContext);
        }

       
    }
}
