// The scene that Unity would load, built in code: what the Inspector would set on VibrateManager.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    public const float FrameTime = 1f / 60f;

    public readonly Sprite LockedImage = new Sprite(), UnlockedImage = new Sprite(), Tick = new Sprite(), Cross = new Sprite();
    public readonly VibrateManager Manager;
    /// <summary>The Button on the Altbutton's object.</summary>
    public readonly Button AltButton;

    public Scene()
    {
        // As a scene loads, nothing of an earlier one is left.
        FrameLoop.Reset();
        Manager = new GameObject().AddComponent<VibrateManager>();
        Manager.VibrateFunction = new bool[21];
        Manager.tex = new GameObject().AddComponent<Text>();
        Manager.lockedImage = LockedImage;
        Manager.unlockedImage = UnlockedImage;
        Manager.tick = Tick;
        Manager.cross = Cross;
        Manager.Lock1Button = LockIcon();
        Manager.Lock2Button = LockIcon();
        Manager.Lock3Button = LockIcon();
        var altObject = new GameObject();
        Manager.Altbutton = altObject.AddComponent<Image>();
        Manager.Altbutton.sprite = Cross;
        AltButton = altObject.AddComponent<Button>();
        Manager.VibrateButton = new GameObject().AddComponent<Button>();
        Manager.creditsbutton = new GameObject().AddComponent<Button>();
    }

    private Image LockIcon()
    {
        var icon = new GameObject().AddComponent<Image>();
        icon.sprite = UnlockedImage;
        return icon;
    }

    public void Frame() => FrameLoop.RunFrame(FrameTime);

    /// <summary>Runs frames until that much time has passed.</summary>
    public void Frames(double seconds)
    {
        for (double passed = 0; passed < seconds; passed += FrameTime)
            Frame();
    }

    /// <summary>The index of the flag that is true in VibrateFunction.</summary>
    public int Index => Array.IndexOf(Manager.VibrateFunction, true);

    public string Status() =>
        $"label={Manager.tex.text} index={Index} vibrations={Handheld.VibrateCount}" +
        $" vibrate={OnOff(Manager.VibrateButton)} credits={OnOff(Manager.creditsbutton)} alt={OnOff(AltButton)}" +
        $" altsprite={(Manager.Altbutton.sprite == Tick ? "tick" : "cross")}" +
        $" lock1={Lock(Manager.Lock1Button)} lock2={Lock(Manager.Lock2Button)} lock3={Lock(Manager.Lock3Button)}";

    private static string OnOff(Button button) => button.interactable ? "on" : "off";

    private string Lock(Image icon) =>
        (icon.sprite == LockedImage ? "locked/" : "unlocked/") + icon.color.a.ToString("0.00", CultureInfo.InvariantCulture);
}
