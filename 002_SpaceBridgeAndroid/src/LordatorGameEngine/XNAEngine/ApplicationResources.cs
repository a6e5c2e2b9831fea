namespace Lordator.XNAEngine
{
    /// <summary>
    /// The games keep one of these in Game1.ResourceProvider; they call no member of it.
    /// </summary>
    public class ApplicationResources
    {
    }
}
