namespace Lordator.Electronica.SpaceBridge
{
    /// <summary>
    /// The host's part of the start: what Android does when the game is launched, create its activity and call OnCreate.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            new Activity1().PerformCreate(null);
        }
    }
}
