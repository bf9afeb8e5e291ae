using UnityEngine;
using Xunit;

// The stand-in engine keeps one world in statics, as Unity does, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class VibrateManagerTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own Scene, and
    /// FrameLoop.Reset in its constructor clears what the last test left.
    /// </summary>
    private readonly Scene scene = new Scene();
    private VibrateManager Manager => scene.Manager;

    /// <summary>
    /// This first frame runs the manager's Start before any test body.
    /// </summary>
    public VibrateManagerTests() => scene.Frame();

    [Fact]
    public void StartSelectsOffAndKeepsTheScreenAwake()
    {
        Assert.Equal("0", Manager.tex.text);
        Assert.Single(Manager.VibrateFunction, flag => flag);
        Assert.Equal(0, scene.Index);
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
    }

    [Fact]
    public void PresetsStepAndWrapAtBothEnds()
    {
        Manager.btnClick();
        Assert.Equal(1, scene.Index);
        // Nineteen more presses take index 1 to 20; the Scene gives VibrateFunction 21 flags, so
        // 20 is the last.
        for (int i = 1; i < 20; i++)
            Manager.btnClick();
        Assert.Equal(20, scene.Index);
        // From 20 the test expects 0 after NextImage and btnClick, and from 0 back to 20 after
        // PreviousImage and btnClick.
        Manager.NextImage();
        Manager.btnClick();
        Assert.Equal(0, scene.Index);
        Manager.PreviousImage();
        Manager.btnClick();
        Assert.Equal(20, scene.Index);
        Assert.Single(Manager.VibrateFunction, flag => flag);
    }

    // One character a frame: x where Handheld.Vibrate was called, . where it was not.
    private string VibrationsOverOneSecond()
    {
        var frames = "";
        for (int i = 0; i < 60; i++)
        {
            int before = Handheld.VibrateCount;
            scene.Frame();
            frames += Handheld.VibrateCount > before ? 'x' : '.';
        }
        return frames;
    }

    [Fact]
    public void VibrateCyclePulsesWithSilentSpansAndOffStaysStill()
    {
        Assert.Equal(new string('.', 60), VibrationsOverOneSecond());
        Manager.btnClick();
        scene.Frame();
        Assert.Equal("0.5", Manager.tex.text);
        // One cycle at a time: a single frame of vibration, then at least the 0.1 s of a loud and a
        // silent run at 0.05 s.
        var frames = VibrationsOverOneSecond();
        // Two pulses 0.1 s apart are 6 frames apart and leave 5 dots between them, the fewest the
        // second pattern allows.
        Assert.Matches(@"x\.+x", frames);
        Assert.DoesNotMatch(@"x\.{0,4}x", frames);
    }

    [Fact]
    public void AltSwitchesTableAndSprite()
    {
        Manager.btnClick();
        Manager.btnClick();
        scene.Frame();
        Assert.Equal("1", Manager.tex.text);
        // At index 2 the label reads 1 in the first table and 11.5 in the other one.
        Manager.Alternatevibrate();
        scene.Frame();
        Assert.Equal("11.5", Manager.tex.text);
        Assert.Same(scene.Tick, Manager.Altbutton.sprite);
        // A step shows at once, though the run for index 2 waits 1.5 s.
        Manager.btnClick();
        scene.Frame();
        Assert.Equal("12", Manager.tex.text);
        Manager.Alternatevibrate();
        Assert.Same(scene.Cross, Manager.Altbutton.sprite);
    }

    private void AssertButtons(bool interactable)
    {
        Assert.Equal(interactable, Manager.VibrateButton.interactable);
        Assert.Equal(interactable, Manager.creditsbutton.interactable);
        Assert.Equal(interactable, scene.AltButton.interactable);
    }

    [Fact]
    public void EachLockDisablesTheButtonsAndFadesItsIcon()
    {
        // Each lock is set and released before the next one is tried, so each starts with every
        // lock off.
        var locks = new (System.Action press, UnityEngine.UI.Image icon)[]
        {
            (Manager.Locked1, Manager.Lock1Button),
            (Manager.Locked2, Manager.Lock2Button),
            (Manager.Locked3, Manager.Lock3Button),
        };
        foreach (var (press, icon) in locks)
        {
            press();
            // The press alone leaves the buttons as they were; the test expects them to change
            // only on the next frame.
            AssertButtons(true);
            scene.Frame();
            AssertButtons(false);
            // FadeTimes seconds of frames are enough for the fade to finish, at alpha 0.5 when
            // locked and at AlphaMax when unlocked.
            scene.Frames(Manager.FadeTimes);
            Assert.Same(scene.LockedImage, icon.sprite);
            Assert.Equal(0.5f, icon.color.a);
            press();
            scene.Frame();
            AssertButtons(true);
            scene.Frames(Manager.FadeTimes);
            Assert.Same(scene.UnlockedImage, icon.sprite);
            Assert.Equal(Manager.AlphaMax, icon.color.a);
        }
    }

    [Fact]
    public void ButtonsComeBackOnlyWhenAllLocksAreOff()
    {
        Manager.Locked1();
        Manager.Locked2();
        // Lock 1 is released while lock 2 is still set, so the buttons must stay off.
        Manager.Locked1();
        scene.Frame();
        AssertButtons(false);
        Manager.Locked2();
        scene.Frame();
        AssertButtons(true);
    }
}
