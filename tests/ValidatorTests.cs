/*
 * Checks the two custom validators the way an input field calls them, one character at a time,
 * with text and caret passed by ref. A returned '\0' comes with text and caret left as they were.
 */
using TMPro;
using Xunit;

public class ValidatorTests
{
    [Fact]
    public void DigitValidatorAppendsDigitsOnly()
    {
        var validator = new TMP_DigitValidator();
        string text = "12";
        // The caret at 0 doesn't place the digit: "3" goes after "12" and the caret only moves
        // from 0 to 1.
        int pos = 0;
        Assert.Equal('3', validator.Validate(ref text, ref pos, '3'));
        Assert.Equal(("123", 1), (text, pos));
        Assert.Equal('\0', validator.Validate(ref text, ref pos, 'a'));
        Assert.Equal(("123", 1), (text, pos));
    }

    [Fact]
    public void PhoneValidatorFormatsTenDigits()
    {
        var validator = new TMP_PhoneNumberValidator();
        string text = "";
        int pos = 0;
        foreach (char ch in "5675551234")
            Assert.Equal(ch, validator.Validate(ref text, ref pos, ch));
        Assert.Equal(("(567) 555-1234", 14), (text, pos));
        Assert.Equal('\0', validator.Validate(ref text, ref pos, '-'));
        Assert.Equal(("(567) 555-1234", 14), (text, pos));
    }

    /// <summary>
    /// Each row starts from a hand-edited text; typing 8 fills in the punctuation still missing, so
    /// "(567" becomes "(567) 8" with the caret at 7, and a full number refuses the 8.
    /// </summary>
    [Theory]
    [InlineData("(567", "(567) 8", 7)]
    [InlineData("(567)", "(567) 8", 7)]
    [InlineData("(567) 555", "(567) 555-8", 11)]
    [InlineData("(567) 555-1234", "(567) 555-1234", 14)]
    public void PhoneValidatorMendsAnEditedText(string text, string expected, int expectedPos)
    {
        int pos = 0;
        new TMP_PhoneNumberValidator().Validate(ref text, ref pos, '8');
        Assert.Equal((expected, expectedPos), (text, pos));
    }
}
