/*
 * Shapes digit-only input into a phone-number layout by appending to the end of the text, with
 * what is appended chosen by the current text length. Parentheses, a space and a dash are added at
 * fixed lengths, and pos is set to a fixed caret index for that length. Non-digits are rejected.
 */
using UnityEngine;

namespace TMPro
{

    [System.Serializable]
    public class TMP_PhoneNumberValidator : TMP_InputValidator
    {

        // Custom text input validation routine for allowing only integer values
        public override char Validate(ref string text, ref int pos, char ch)
        {
            Debug.Log("Trying to validate...");
            // Non-digits skip to returning (char)0, leaving text and pos unchanged.
            if (ch >= '0' && ch <= '9')
            {
                int length = text.Length;

                // Only the iteration where i equals length appends. Earlier iterations just
                // overwrite pos, so pos ends as the value for the current length, or 14 once
                // length is past 13.
                for (int i = 0; i < length + 1; i++)
                {
                    switch (i)
                    {
                        case 0:
                            // Empty text: typing '7' turns "" into "(7" and sets pos to 2.
                            if (i == length)
                                text += ("(" + ch.ToString());

                            pos = 2;
                            break;
                        case 1:
                            if (i == length)
                                text += ch;

                            pos = 2;
                            break;
                        case 2:
                            if (i == length)
                                text += ch;

                            pos = 3;
                            break;
                        case 3:
                            // Length 3: "(55" plus '5' gives "(555) " with pos 6, so the next
                            // digit arrives at length 6.
                            if (i == length)
                                text += (ch + ") ");

                            pos = 6;
                            break;
                        case 4:
                            // Length 4 arises when the text is "(555" without its closing part, so
                            // ") " is put before the digit.
                            if (i == length)
                                text += (") " + ch);

                            pos = 7;
                            break;
                        case 5:
                            if (i == length)
                                text += (" " + ch);

                            pos = 7;
                            break;
                        case 6:
                            if (i == length)
                                text += ch;

                            pos = 7;
                            break;
                        case 7:
                            if (i == length)
                                text += ch;

                            pos = 8;
                            break;
                        case 8:
                            // Length 8: "(555) 12" plus '3' becomes "(555) 123-" with pos 10.
                            if (i == length)
                                text += (ch + "-");

                            pos = 10;
                            break;
                        case 9:
                            if (i == length)
                                text += ("-" + ch);

                            pos = 11;
                            break;
                        case 10:
                            if (i == length)
                                text += ch;

                            pos = 11;
                            break;
                        case 11:
                            if (i == length)
                                text += ch;

                            pos = 12;
                            break;
                        case 12:
                            if (i == length)
                                text += ch;

                            pos = 13;
                            break;
                        case 13:
                            if (i == length)
                                text += ch;

                            pos = 14;
                            break;
                    }
                }

                // Every digit returns ch, even at length 14 or more when nothing was appended.
                return ch;
            }

            return (char)0;
        }
    }

}
