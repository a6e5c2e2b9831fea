using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

namespace Lordator.XNAEngine.Sounds
{
    /// <summary>
    /// Loads the game's sounds (sound "1" is Content/Sounds/1.wav) and songs (song "1" is Content/Songs/1.wav)
    /// step by step, and plays them as the sound, music and mute settings allow. A song loops until another
    /// song is played, the music is turned off or the game is muted.
    /// </summary>
    public static class SoundsProvider
    {
        #region Private Data

        private static readonly object _sync = new object();
        private static readonly List<string> _soundNames = new List<string>();
        private static readonly List<string> _songNames = new List<string>();
        private static readonly Dictionary<string, SoundEffect> _sounds = new Dictionary<string, SoundEffect>();
        private static readonly Dictionary<string, SoundEffect> _songs = new Dictionary<string, SoundEffect>();
        private static readonly Dictionary<string, List<SoundEffectInstance>> _playing = new Dictionary<string, List<SoundEffectInstance>>();
        private static SoundEffectInstance _song;
        private static string _songName;
        private static bool _isSoundEnabled = true;
        private static bool _isMusicEnabled = true;
        private static bool _isMuted;

        #endregion

        #region Public Properties

        public static bool IsLoaded
        {
            get
            {
                lock (_sync)
                {
                    return _soundNames.All(f => _sounds.ContainsKey(f)) && _songNames.All(f => _songs.ContainsKey(f));
                }
            }
        }

        /// <summary>
        /// Whether sounds are played; turning them off stops those playing.
        /// </summary>
        public static bool IsSoundEnabled
        {
            get { return _isSoundEnabled; }
            set
            {
                _isSoundEnabled = value;
                if (!value)
                {
                    StopAllSounds();
                }
            }
        }

        /// <summary>
        /// Whether songs are played; turning the music off stops the song, turning it on plays the last song again.
        /// </summary>
        public static bool IsMusicEnabled
        {
            get { return _isMusicEnabled; }
            set
            {
                _isMusicEnabled = value;
                UpdateSong();
            }
        }

        /// <summary>
        /// Whether the game is silent: no sound and no song is played while muted.
        /// </summary>
        public static bool IsMuted
        {
            get { return _isMuted; }
            set
            {
                _isMuted = value;
                if (value)
                {
                    StopAllSounds();
                }
                UpdateSong();
            }
        }

        #endregion

        #region Public Methods

        public static void AddSound(string soundName)
        {
            lock (_sync)
            {
                if (!_soundNames.Contains(soundName))
                {
                    _soundNames.Add(soundName);
                }
            }
        }

        public static void AddSong(string songName)
        {
            lock (_sync)
            {
                if (!_songNames.Contains(songName))
                {
                    _songNames.Add(songName);
                }
            }
        }

        /// <summary>
        /// Loads the next sound or song that is not loaded yet.
        /// </summary>
        public static void LoadStep(ContentManager contentManager)
        {
            lock (_sync)
            {
                var soundName = _soundNames.FirstOrDefault(f => !_sounds.ContainsKey(f));
                if (soundName != null)
                {
                    _sounds[soundName] = LoadWave(contentManager, "Sounds", soundName);
                    return;
                }
                var songName = _songNames.FirstOrDefault(f => !_songs.ContainsKey(f));
                if (songName != null)
                {
                    _songs[songName] = LoadWave(contentManager, "Songs", songName);
                }
            }
            UpdateSong();
        }

        /// <summary>
        /// Plays a loaded sound; a looping one plays until StopSound. With restart, the sound's instances that
        /// are playing stop first.
        /// </summary>
        public static void PlaySound(string soundName, bool isLooping = false, bool restart = false)
        {
            lock (_sync)
            {
                SoundEffect sound;
                if (!IsSoundEnabled || IsMuted || !_sounds.TryGetValue(soundName, out sound))
                {
                    return;
                }
                List<SoundEffectInstance> instances;
                if (!_playing.TryGetValue(soundName, out instances))
                {
                    instances = new List<SoundEffectInstance>();
                    _playing[soundName] = instances;
                }
                if (restart)
                {
                    StopInstances(instances);
                }
                foreach (var done in instances.Where(f => f.State == SoundState.Stopped).ToList())
                {
                    done.Dispose();
                    instances.Remove(done);
                }
                var instance = sound.CreateInstance();
                instance.IsLooped = isLooping;
                instance.Play();
                instances.Add(instance);
            }
        }

        public static void StopSound(string soundName)
        {
            lock (_sync)
            {
                List<SoundEffectInstance> instances;
                if (_playing.TryGetValue(soundName, out instances))
                {
                    StopInstances(instances);
                }
            }
        }

        /// <summary>
        /// Makes the song the one that loops; it plays when loaded and while music is on and the game not muted.
        /// </summary>
        public static void PlaySong(string songName)
        {
            lock (_sync)
            {
                if (_songName != songName)
                {
                    StopSong();
                    _songName = songName;
                }
            }
            UpdateSong();
        }

        #endregion

        #region Private Methods

        private static SoundEffect LoadWave(ContentManager contentManager, string folder, string name)
        {
            using (var stream = TitleContainer.OpenStream(Path.Combine(contentManager.RootDirectory, folder, name + ".wav")))
            {
                return SoundEffect.FromStream(stream);
            }
        }

        /// <summary>
        /// Starts or stops the song as the settings say.
        /// </summary>
        private static void UpdateSong()
        {
            lock (_sync)
            {
                SoundEffect song;
                if (!IsMusicEnabled || IsMuted || _songName == null || !_songs.TryGetValue(_songName, out song))
                {
                    StopSong();
                    return;
                }
                if (_song == null)
                {
                    _song = song.CreateInstance();
                    _song.IsLooped = true;
                    _song.Play();
                }
            }
        }

        private static void StopSong()
        {
            if (_song != null)
            {
                _song.Stop();
                _song.Dispose();
                _song = null;
            }
        }

        private static void StopAllSounds()
        {
            lock (_sync)
            {
                foreach (var instances in _playing.Values)
                {
                    StopInstances(instances);
                }
            }
        }

        private static void StopInstances(List<SoundEffectInstance> instances)
        {
            foreach (var instance in instances)
            {
                instance.Stop();
                instance.Dispose();
            }
            instances.Clear();
        }

        #endregion
    }
}
