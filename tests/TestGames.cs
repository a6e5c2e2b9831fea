using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;

/// <summary>
/// Every game that a test makes shares one process: each goes to GL the same way (EGL; after SDL has quit once, a new
/// GLX context crashes in Mesa under Xvfb), on the thread MonoGame takes for the game's thread, and none is disposed,
/// since that closes the sound system that every later game of the process uses.
/// </summary>
internal static class TestGames
{
    [DllImport("libSDL2-2.0.so.0")]
    private static extern bool SDL_SetHint(string name, string value);

    /// <summary>
    /// Points the program's folder, where a game reads its Data/, at the game's own copy under the test's folder (MonoGame
    /// keeps the folder it first sees for Content/: the test's, which holds both games' content), and readies this thread.
    /// </summary>
    public static void PrepareThisThread(string programFolder)
    {
        RuntimeHelpers.RunClassConstructor(typeof(TitleContainer).TypeHandle);
        AppContext.SetData("APP_CONTEXT_BASE_DIRECTORY", Path.Combine(AppContext.BaseDirectory, programFolder) + Path.DirectorySeparatorChar);
        SDL_SetHint("SDL_VIDEO_X11_FORCE_EGL", "1");
        typeof(Game).Assembly.GetType("Microsoft.Xna.Framework.Threading")
            .GetField("_mainThreadId", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, Environment.CurrentManagedThreadId);
    }
}
