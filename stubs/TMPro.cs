// Stand-in for TextMeshPro, which can't be had here: the base class of the validators in src/TMPro/.
namespace TMPro
{
    /// <summary>Custom validator of an input field: called for each character that is typed.</summary>
    public abstract class TMP_InputValidator
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }
}
