namespace Lordator.Games
{
    /// <summary>
    /// The states a game level goes through.
    /// </summary>
    public enum GameMode
    {
        Demo,
        Starting,
        Playing,
        Pause,
        Over
    }
}
