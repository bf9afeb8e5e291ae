using UnityEngine;


namespace TMPro
{ 
    [System.Serializable]
    public class TMP_DigitValidator : TMP_InputValidator
    {

        // Custom text input validation routine for allowing only integer values
        public override char Validate(ref string text, ref int pos, char ch)
        {
            // Only ASCII digits are added. The digit always goes at the end of text, whatever pos
            // was.
            if (ch >= '0' && ch <= '9')
            {
                text += ch;
                pos += 1;
                return ch;
            }

            // Any other character leaves text and pos unchanged.
            return (char)0;
        }
    }
}
