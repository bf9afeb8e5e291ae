// Stand-in for Unity's UI package, which can't be had here: only the members that src/ calls.
namespace UnityEngine.UI
{
    /// <summary>A UI graphic; its colour starts white, as in Unity.</summary>
    public class Graphic : Component
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class RawImage : Graphic
    {
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
