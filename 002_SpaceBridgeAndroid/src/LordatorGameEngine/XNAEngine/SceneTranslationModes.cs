namespace Lordator.XNAEngine
{
    /// <summary>
    /// How a newly activated scene takes the place of the one before.
    /// </summary>
    public enum SceneTranslationModes
    {
        /// <summary>The new scene replaces the old one at once.</summary>
        None,
        /// <summary>The new scene slides in from the right and pushes the old one out to the left.</summary>
        SlideHorizontalLeft,
        /// <summary>The view pans down: the new scene comes up from below and the old one leaves at the top.</summary>
        Pan
    }
}
