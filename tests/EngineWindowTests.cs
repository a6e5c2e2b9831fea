using Lordator.XNAEngine;
using Microsoft.Xna.Framework;
using Xunit;

[CollectionDefinition("Engine window", DisableParallelization = true)]
public class EngineWindowCollection
{
}

[Collection("Engine window")]
public class EngineWindowTests
{
    [Fact]
    public void WindowPointsMapIntoTheViewScaledToTheWindow()
    {
        using (var game = new Game())
        {
            var graphics = new GraphicsDeviceManager(game) { PreferredBackBufferWidth = 800, PreferredBackBufferHeight = 600 };
            game.RunOneFrame();
            var context = new RenderContext { GraphicsDevice = game.GraphicsDevice, ViewSize = new Vector2(1366, 768) };

            // 1366x768 fits 800x600 at a scale of 800/1366, centred with margins of (600 - 768 * 800/1366) / 2 above and below.
            var margin = (600 - 768 * 800f / 1366) / 2;
            var centre = context.ToView(new Vector2(400, 300));
            var corner = context.ToView(new Vector2(800, 600 - margin));
            Assert.Equal(new[] { 683f, 384f, 1366f, 768f }, new[] { centre.X, centre.Y, corner.X, corner.Y }, (a, b) => System.Math.Abs(a - b) < 0.01f);
        }
    }
}
