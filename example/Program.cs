// The host's part: builds the scene, turns each typed line into a press of the scene's buttons or
// into frames of the stand-in engine, and prints the status after it.
using System;
using System.Collections.Generic;
using System.Globalization;
using TMPro;
using UnityEngine.UI;

var scene = new Scene();
var manager = scene.Manager;
var digits = new InputField("digits", new TMP_DigitValidator());
var phone = new InputField("phone", new TMP_PhoneNumberValidator());

// A disabled button takes no press.
Action Press(string name, Button button, Action onClick) => () =>
{
    if (button.interactable)
        onClick();
    else
        Console.WriteLine($"{name}: the button is disabled");
};

var presses = new Dictionary<string, Action>
{
    ["next"] = manager.NextImage,
    ["previous"] = manager.PreviousImage,
    ["vibrate"] = Press("vibrate", manager.VibrateButton, manager.btnClick),
    ["alt"] = Press("alt", scene.AltButton, manager.Alternatevibrate),
    ["lock1"] = manager.Locked1,
    ["lock2"] = manager.Locked2,
    ["lock3"] = manager.Locked3,
};

scene.Frame();
Console.WriteLine(scene.Status());
string line;
while ((line = Console.ReadLine()) != null)
{
    if (presses.TryGetValue(line, out var press))
    {
        press();
        scene.Frame();
        Console.WriteLine(scene.Status());
    }
    else if (line.StartsWith("wait ") && double.TryParse(line.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
    {
        scene.Frames(seconds);
        Console.WriteLine(scene.Status());
    }
    else if (line.StartsWith("digits "))
        Console.WriteLine(digits.Type(line.Substring(7)));
    else if (line.StartsWith("phone "))
        Console.WriteLine(phone.Type(line.Substring(6)));
    else
        Console.WriteLine($"unknown command: {line}");
}

/// <summary>An input field with a custom validator, typed into a character at a time as TMP_InputField does.</summary>
class InputField
{
    private readonly string name;
    private readonly TMP_InputValidator validator;
    private string text = "";
    private int caret;

    public InputField(string name, TMP_InputValidator validator)
    {
        this.name = name;
        this.validator = validator;
    }

    public string Type(string typed)
    {
        foreach (char ch in typed)
            validator.Validate(ref text, ref caret, ch);
        return $"{name}: text={text} caret={caret}";
    }
}
