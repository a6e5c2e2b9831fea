using System;
using Lordator.XNAEngine;
using Microsoft.Xna.Framework;
using Xunit;

/// <summary>
/// The window of the game that Auto's tests run (one window of the test process more would not be safe under Xvfb).
/// </summary>
[Collection("Electronica Auto")]
public class EngineWindowTests
{
    private readonly AutoStart _start;

    public EngineWindowTests(AutoStart start)
    {
        _start = start;
    }

    [Fact]
    public void WindowPointsMapIntoTheViewScaledToTheWindow()
    {
        var graphics = (GraphicsDeviceManager)_start.Game.Services.GetService(typeof(IGraphicsDeviceManager));
        var size = new Point(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight);
        graphics.PreferredBackBufferWidth = 800;
        graphics.PreferredBackBufferHeight = 600;
        graphics.ApplyChanges();
        var context = new RenderContext { GraphicsDevice = _start.Game.GraphicsDevice, ViewSize = new Vector2(1366, 768) };
        try
        {
            // 1366x768 fits 800x600 at a scale of 800/1366, centred with margins of (600 - 768 * 800/1366) / 2 above and below.
            var margin = (600 - 768 * 800f / 1366) / 2;
            var centre = context.ToView(new Vector2(400, 300));
            var corner = context.ToView(new Vector2(800, 600 - margin));
            Assert.Equal(new[] { 683f, 384f, 1366f, 768f }, new[] { centre.X, centre.Y, corner.X, corner.Y }, (a, b) => Math.Abs(a - b) < 0.01f);
        }
        finally
        {
            graphics.PreferredBackBufferWidth = size.X;
            graphics.PreferredBackBufferHeight = size.Y;
            graphics.ApplyChanges();
        }
    }
}
