/*
 * Tests engine parts on their own, without a running game: the timer, the frame and opacity
 * animations of a sprite, button touch handling, building a scene from XML, saved settings and the
 * store. Every update goes through After, which builds a fresh RenderContext carrying only the
 * elapsed time and touches the test gives, so time moves only in the test's own steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Lordator.Common;
using Lordator.Games;
using Lordator.XNAEngine;
using Lordator.XNAEngine.Animations;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Xunit;

public class EngineTests
{
    /// <summary>
    /// Sets only the elapsed part of GameTime, and the total stays zero; the parts under test count
    /// their time from this elapsed value.
    /// </summary>
    private static RenderContext After(int milliseconds, params TouchLocation[] touches)
    {
        return new RenderContext
        {
            GameTime = new GameTime(TimeSpan.Zero, TimeSpan.FromMilliseconds(milliseconds)),
            Touches = touches
        };
    }

    [Fact]
    public void TimerCompletesOnceAfterItsTime()
    {
        var timer = new GameTimer();
        var completed = 0;
        timer.Completed += () => completed++;
        timer.Start(300);

        // The 200 ms and 100 ms updates reach the 300 ms exactly. The later 500 ms update must not
        // fire Completed again, and the timer must end inactive.
        timer.Update(After(200));
        Assert.Equal(0, completed);
        timer.Update(After(100));
        timer.Update(After(500));

        Assert.Equal(1, completed);
        Assert.False(timer.IsActive);
    }

    [Fact]
    public void AnimationsCompleteAfterTheirFramesOrBlinks()
    {
        var sprite = new GameSprite("Textures/pos");
        // Three frames of 100 ms, not looping: after 299 ms the animation is on its last frame,
        // index 2, and not yet complete; at 300 ms it completes.
        sprite.FrameAnimation = new FrameAnimation(XElement.Parse(
            "<Animation Type=\"FrameAnimation\" FrameInterval=\"100\" Frames=\"3\" FramesOrder=\"0,1,2\" IsLooping=\"false\" FramesInRow=\"3\" AutoPlay=\"true\" PlayOnClick=\"false\" />"));
        sprite.OpacityAnimation = new OpacityAnimation(0, 1, 150);
        var framesDone = 0;
        var blinksDone = 0;
        sprite.FrameAnimation.Completed += () => framesDone++;
        sprite.OpacityAnimation.Completed += () => blinksDone++;
        sprite.Initialize();
        // The opacity animation runs from 0 to 1 over 150 ms and is played with 6. The test
        // asserts it has not completed by 899 ms, has completed once by 1900 ms and ends at
        // opacity 1.
        sprite.OpacityAnimation.PlayAnimation(6);

        sprite.Update(After(299));
        Assert.Equal(2, sprite.FrameAnimation.CurrentFrame);
        Assert.Equal(0, framesDone);
        sprite.Update(After(1));
        sprite.Update(After(599));
        Assert.Equal((1, 0), (framesDone, blinksDone));
        sprite.Update(After(1));
        sprite.Update(After(1000));

        Assert.Equal((1, 1), (framesDone, blinksDone));
        Assert.Equal(1f, sprite.OpacityAnimation.Opacity);
    }

    [Fact]
    public void TouchInsideButtonClicksItAndOutsideDoesNot()
    {
        // After the translation, the button covers x 60 to 220 and y 600 to 720, so (1000, 100)
        // lies outside and (100, 650) inside.
        var button = new GameButton(null, "Left") { Size = new Vector2(160, 120) };
        button.Translate(60, 600);
        var clicks = 0;
        button.OnClick += () => clicks++;

        button.Update(After(16, new TouchLocation(1, TouchLocationState.Pressed, new Vector2(1000, 100))));
        button.Update(After(16, new TouchLocation(1, TouchLocationState.Released, new Vector2(1000, 100))));
        button.Update(After(16, new TouchLocation(2, TouchLocationState.Pressed, new Vector2(100, 650))));
        // No click is counted on the press; the count rises only on the release inside the button.
        Assert.Equal(0, clicks);
        button.Update(After(16, new TouchLocation(2, TouchLocationState.Released, new Vector2(100, 650))));

        Assert.Equal(1, clicks);
    }

    /// <summary>
    /// Exposes the protected _background field so the test can check the sprites built from XML.
    /// </summary>
    private class XmlScene : GameScene
    {
        public XmlScene() : base("GameLevel")
        {
        }

        public GameSprite Background
        {
            get { return _background; }
        }
    }

    [Fact]
    public void SceneBuildsBackgroundButtonsAndTextsFromXml()
    {
        var scene = new XmlScene
        {
            SceneData = XDocument.Parse(
                @"<Scene Name=""GameLevel"" Song=""1"">
                    <Background Asset=""Textures/background"" X=""10"" Y=""0"">
                      <Sprite Tag=""Frame"" Asset=""Textures/frame"" X=""0"" Y=""0"" />
                      <Sprite Tag=""Screen"" Asset=""Textures/screen"" X=""300"" Y=""150"" />
                    </Background>
                    <Buttons>
                      <Button Action=""Left"" Asset=""Textures/button"" X=""60"" Y=""600"" Width=""160"" Height=""120"" />
                      <Button Action=""GameA"" Asset=""Textures/button"" X=""1065"" Y=""160"" Width=""100"" Height=""60"" />
                    </Buttons>
                    <Texts>
                      <Text Font=""Fonts/BigFont"" X=""640"" Y=""40"" Text=""0"" />
                    </Texts>
                  </Scene>")
        };

        scene.Initialize();

        Assert.Equal(new[] { "Frame", "Screen" }, scene.Background.Children.Select(f => f.Tag));
        // The Screen child's offset (300, 150) is added to the background's (10, 0), giving the
        // world position (310, 150).
        Assert.Equal(new Vector2(310, 150), scene.Background.Children[1].WorldPosition);
        Assert.Equal(new[] { "Left", "GameA" }, scene.Buttons.Select(f => f.Action));
        Assert.Equal("0", scene.Texts.Single().Text);
    }

    [Fact]
    public void SettingsPersistAcrossReload()
    {
        // A fresh Guid on each run means a value saved by an earlier run cannot pass the test.
        var value = Guid.NewGuid();
        LocalSettings.SetValue("EngineTests.Value", value);

        LocalSettings.InitLocalSettings();

        // The Guid is stored and then read back as its string form after the reload.
        Assert.Equal(value.ToString(), LocalSettings.GetValue("EngineTests.Value"));
    }

    [Fact]
    public void StoreStaysUnpaidAndRemoveAdLeavesAdsVisible()
    {
        var removed = false;
        Action onRemoved = () => removed = true;
        StoreManager.AdRemoved += onRemoved;

        StoreManager.RemoveAd();
        // The handler is detached before the asserts, so a failing assert does not leave it on the
        // static event.
        StoreManager.AdRemoved -= onRemoved;

        Assert.False(removed);
        Assert.True(StoreManager.IsAdVisible());
    }
}
