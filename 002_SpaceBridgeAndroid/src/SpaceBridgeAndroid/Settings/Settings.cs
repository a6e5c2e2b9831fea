/*
 * Reads and writes game preferences and counters as strings through LocalSettings, and most of
 * them store a default on first read when the value is missing. The sound flags are also pushed
 * into SoundsProvider on every set, and Best keeps a separate value for each game mode.
 */
using Lordator.XNAEngine.Sounds;
using Lordator.Common;

namespace Lordator.Electronica.SpaceBridge
{
	public class Settings
	{
		public const int _NumOfRuns = 0;
		public const int _best = 0;

        public const int LowerInitialInterval = 800;
        public const int HigherInitialInterval = 1500;
		
		//music and sounds
		public static bool IsSoundEnabled{get
			{
				//default = true
				if (string.IsNullOrEmpty(LocalSettings.GetValue("IsSoundEnabled")))
				{
					// Assigning through the setter stores the default and also updates
					// SoundsProvider, so the parse below sees a non-empty value.
					IsSoundEnabled = true;
				}
				return bool.Parse(LocalSettings.GetValue("IsSoundEnabled"));
			}
			set{
				LocalSettings.SetValue("IsSoundEnabled", value);
				SoundsProvider.IsSoundEnabled = value;
			}
		}
		public static bool IsMusicEnabled{get
			{
				//default = true
				if (string.IsNullOrEmpty(LocalSettings.GetValue("IsMusicEnabled")))
				{
					IsMusicEnabled = true;
				}
				return bool.Parse(LocalSettings.GetValue("IsMusicEnabled"));
			}
			set
			{
				LocalSettings.SetValue("IsMusicEnabled", value);
				SoundsProvider.IsMusicEnabled = value;
			}
		}
		
		public static bool IsMuted{get
			{
				// Unlike the other flags, an unset IsMuted is not written back. The getter falls
				// back to SoundsProvider's current value and only overwrites it when a stored
				// value exists.
				if (!string.IsNullOrEmpty(LocalSettings.GetValue("IsMuted")))
				{
					SoundsProvider.IsMuted = bool.Parse(LocalSettings.GetValue("IsMuted"));
				}
				return SoundsProvider.IsMuted;
			}
			set{
				LocalSettings.SetValue("IsMuted", value);
				SoundsProvider.IsMuted = value;
			}
		}
		
		/// <summary>
		/// Reading the sound and music getters here also stores their defaults if they are missing.
		/// </summary>
		public static void ApplySettings()
		{
			SoundsProvider.IsSoundEnabled = IsSoundEnabled;
			SoundsProvider.IsMusicEnabled = IsMusicEnabled;
			SoundsProvider.IsMuted = IsMuted;
		}
		
		
		public static int NumOfRuns
		{
			get {
				if (string.IsNullOrEmpty(LocalSettings.GetValue("NumOfRuns")))
				{
					LocalSettings.SetValue("NumOfRuns", _NumOfRuns);
					return _NumOfRuns;
				}
				return int.Parse(LocalSettings.GetValue("NumOfRuns"));
			}
			set {
				LocalSettings.SetValue("NumOfRuns", value);
			}
		}
		
		
		public static int Best
		{
			get {
				// The key is "Best" plus the mode, so mode "B" gives the key "BestB" and each mode
				// keeps its own best.
				if (string.IsNullOrEmpty(LocalSettings.GetValue("Best"+GameMode)))
				{
					LocalSettings.SetValue("Best"+GameMode, _best);
					return _best;
				}
				return int.Parse(LocalSettings.GetValue("Best"+GameMode));
			}
			set {
				LocalSettings.SetValue("Best"+GameMode, value);
			}
		}

        static string _gameMode = "B";
        public static string GameMode
        {
            get
            {
                if (string.IsNullOrEmpty(LocalSettings.GetValue("GameMode")))
                {
                    GameMode = _gameMode;
                }
                return LocalSettings.GetValue("GameMode");
            }
            set
            {
                LocalSettings.SetValue("GameMode", value);
            }
        }

    }
}
