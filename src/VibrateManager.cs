using UnityEngine;
using UnityEngine.UI;
using System.Collections;
/// <summary>
/// Runs a repeating vibrate-then-wait cycle at one of 20 preset intervals, shows the current preset
/// in a label, and lets three lock toggles disable the other buttons.
/// </summary>
public class VibrateManager : MonoBehaviour
{
    /// <summary>
    /// One flag per preset, with exactly one true at a time: index 0 is off and 1 to 20 pick an
    /// interval. VibrateFunct reads indices up to 20, so the array needs at least 21 entries.
    /// </summary>
    [Range(0f, 10f, order = 9)]
    public bool[] VibrateFunction;
    /// <summary>
    /// Step direction for btnClick; NextImage and PreviousImage keep at most one of Next and
    /// Previous true.
    /// </summary>
    private bool Next;
    private bool Previous;
    /// <summary>
    /// Index of the VibrateFunction entry that is currently true; btnClick keeps the two in step.
    /// </summary>
    private int noClick = 0;

    public Text tex;
    public string st;
    /// <summary>
    /// Wait in seconds for the current preset, or 0 when index 0 is selected.
    /// </summary>
    public float Num;
    /// <summary>
    /// Value written to the label; in normal mode it is Num times ten.
    /// </summary>
    public float mode;
    /// <summary>
    /// Length in seconds of each lock icon fade; at zero the fade loop never runs and the icon
    /// keeps its alpha.
    /// </summary>
    [Range(0f, 10f, order = 9)]
    public float FadeTimes = 3f;
    /// <summary>
    /// This range limits AlphaMax in the Inspector to 0 to 1, the range of a Color alpha.
    /// </summary>
    [Range(0f, 1f, order = 9)]

    public float AlphaMax = 1f;

    public Sprite lockedImage, unlockedImage, tick, cross;
    /// <summary>
    /// Altbutton must also carry a Button component, since Update fetches one from it every frame.
    /// </summary>
    public Image Lock1Button, Lock2Button, Lock3Button, Altbutton;
    public Button VibrateButton, creditsbutton;
    /// <summary>
    /// While any of these is true, Update keeps the vibrate, credits and Alt buttons disabled.
    /// </summary>
    public bool LockScreen1, LockScreen2, LockScreen3;
    public string[] LinkString;
    /// <summary>
    /// When true, VibrateFunct uses the longer half-second-step table instead of the 0.05 s table.
    /// </summary>
    public bool Alt;
    private void Awake()
    {
        // Keeps the screen from sleeping while the app is open, so the pulse cycle is not paused
        // by the display turning off.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
    /// <summary>
    /// True means the next run vibrates before waiting; false means it only waits. Each run flips
    /// it, so pulses alternate with silent runs.
    /// </summary>
    private bool vibe = true;//initialization - only once 
    /// <summary>
    /// The run of VibrateFunct in progress, or null: Update starts a run only when none is going,
    /// and a change of preset or table stops it so that the new one starts on the next frame.
    /// </summary>
    private Coroutine cycle;
    private void Start()
    {
        // Index 0 (off) is selected first, matching noClick's starting value of 0.
        VibrateFunction[0] = true;
        // Next and Previous are both still false here, so this call changes nothing and the
        // selection stays at index 0.
        btnClick();
        // Set only after the call above, so the first user click steps forward from index 0 to 1.
        Next = true;
        LockScreen1 = false;
        LockScreen2 = false;
        LockScreen3 = false;
        Alt = false;

    }
    private void Update()
    {
        if (cycle == null) cycle = StartCoroutine(VibrateFunct());
        // Reduces to "at least one lock is on": the buttons re-enable only when all three locks
        // are off.
        if (LockScreen1 == true && LockScreen2 == true && LockScreen3 == true || (LockScreen1 == true || LockScreen2 == true || LockScreen3 == true))
        {
            VibrateButton.interactable = false;
            creditsbutton.interactable = false;
            Altbutton.GetComponent<Button>().interactable = false;

        }

        else
        {
            VibrateButton.interactable = true;
            creditsbutton.interactable = true;
            Altbutton.GetComponent<Button>().interactable = true;
        }
    }
    /// <summary>
    /// One run of the cycle for the selected preset. Handheld.Vibrate takes no duration, so the
    /// spacing between pulses comes only from the waits here.
    /// </summary>
    private IEnumerator VibrateFunct()
    {
        //the delay
        yield return new WaitForEndOfFrame();
        // Both tables share the same VibrateFunction index, so switching Alt keeps the position
        // and only changes the interval.
        if (Alt == false)
        {
            // Off: the label shows 0 and nothing vibrates or waits.
            if (VibrateFunction[0] == true)
            {
                Num = 0;

                st = Num.ToString();
                tex.text = st;

            }
            // A plain if rather than else-if, so the search for a selected interval still runs
            // after the index 0 check.
            if (VibrateFunction[1])
            {
                Num = 0.05f;
                // Example: 0.05 s gives a label of 0.5.
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;

                // Vibrate on one run, stay silent on the next: a loud run plus a silent run
                // together span 2 × Num, 0.1 s for this preset.
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[2])
            {
                // Index 2: 0.1 s wait, label 1, loud plus silent run span 0.2 s.
                Num = 0.10f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[3])
            {
                // Index 3: 0.15 s wait, label 1.5, pair span 0.3 s.
                Num = 0.15f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[4])
            {
                // Index 4: 0.2 s wait, label 2, pair span 0.4 s.
                Num = 0.20f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[5])
            {
                // Index 5: 0.25 s wait, label 2.5, pair span 0.5 s.
                Num = 0.25f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[6])
            {
                // Index 6: 0.3 s wait, label 3, pair span 0.6 s.
                Num = 0.30f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[7])
            {
                // Index 7: 0.35 s wait, label 3.5, pair span 0.7 s.
                Num = 0.35f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[8])
            {
                // Index 8: 0.4 s wait, label 4, pair span 0.8 s.
                Num = 0.4f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[9])
            {
                // Index 9: 0.45 s wait, label 4.5, pair span 0.9 s.
                Num = 0.45f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[10])
            {
                // Index 10: 0.5 s wait, label 5, pair span 1 s.
                Num = 0.5f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[11])
            {
                // Index 11: 0.55 s wait, label 5.5, pair span 1.1 s.
                Num = 0.55f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[12])
            {
                // Index 12: 0.6 s wait, label 6, pair span 1.2 s.
                Num = 0.6f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[13])
            {
                // Index 13: 0.65 s wait, label 6.5, pair span 1.3 s.
                Num = 0.65f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[14])
            {
                // Index 14: 0.7 s wait, label 7, pair span 1.4 s.
                Num = 0.7f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[15])
            {
                // Index 15: 0.75 s wait, label 7.5, pair span 1.5 s.
                Num = 0.75f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[16])
            {
                // Index 16: 0.8 s wait, label 8, pair span 1.6 s.
                Num = 0.8f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[17])
            {
                // Index 17: 0.85 s wait, label 8.5, pair span 1.7 s.
                Num = 0.85f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[18])
            {
                // Index 18: 0.9 s wait, label 9, pair span 1.8 s.
                Num = 0.9f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[19])
            {
                // Index 19: 0.95 s wait, label 9.5, pair span 1.9 s.
                Num = 0.95f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[20])
            {
                // Index 20, the last preset: 1 s wait, label 10, pair span 2 s.
                Num = 1f;
                mode = Num * 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
        }
        else if (Alt == true)
        {
            // Off in the longer table too: label 0, no vibration and no wait.
            if (VibrateFunction[0] == true)
            {
                Num = 0;

                st = Num.ToString();
                tex.text = st;
            }
            // Longer table: the wait is 0.5 s more per index, starting at 1 s for index 1.
            if (VibrateFunction[1])
            {

                // Index 1: 1 s wait, loud plus silent run span 2 s.
                Num = 1f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;

                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[2])
            {

                // Index 2: 1.5 s wait, pair span 3 s.
                Num = 1.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;



                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[3])
            {
                // Index 3: 2 s wait, pair span 4 s.
                Num = 2f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[4])
            {
                // Index 4: 2.5 s wait, pair span 5 s.
                Num = 2.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[5])
            {
                // Index 5: 3 s wait, pair span 6 s.
                Num = 3f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[6])
            {
                // Index 6: 3.5 s wait, pair span 7 s.
                Num = 3.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[7])
            {
                // Index 7: 4 s wait, pair span 8 s.
                Num = 4f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[8])
            {
                // Index 8: 4.5 s wait, pair span 9 s.
                Num = 4.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[9])
            {
                // Index 9: 5 s wait, pair span 10 s.
                Num = 5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }

            else if (VibrateFunction[10])
            {
                // Index 10: 5.5 s wait, pair span 11 s.
                Num = 5.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[11])
            {
                // Index 11: 6 s wait, pair span 12 s.
                Num = 6f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[12])
            {
                // Index 12: 6.5 s wait, pair span 13 s.
                Num = 6.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[13])
            {
                // Index 13: 7 s wait, pair span 14 s.
                Num = 7f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[14])
            {
                // Index 14: 7.5 s wait, pair span 15 s.
                Num = 7.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[15])
            {
                // Index 15: 8 s wait, pair span 16 s.
                Num = 8f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[16])
            {
                // Index 16: 8.5 s wait, pair span 17 s.
                Num = 8.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[17])
            {
                // Index 17: 9 s wait, pair span 18 s.
                Num = 9f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[18])
            {
                // Index 18: 9.5 s wait, pair span 19 s.
                Num = 9.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[19])
            {
                // Index 19: 10 s wait, pair span 20 s.
                Num = 10f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
            else if (VibrateFunction[20])
            {
                // Index 20, the last preset: 10.5 s wait, pair span 21 s.
                Num = 10.5f;
                mode = Num + 10.0F;
                st = mode.ToString();
                tex.text = st;
                if (vibe == true) //this start the cycle
                {
                    Handheld.Vibrate(); //just vibrate
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = false;  //set the bool to false so that handheld vibrate won't be trigger again
                }
                else
                {
                    // nothing to do really
                    yield return new WaitForSeconds(Num); //wait for Num seconds
                    vibe = true; // set the bool back to true so that the vibration will play on the next cycle
                }
            }
        }
        cycle = null;
    }
    /// <summary>
    /// Toggles lock 1. Locking fades its icon from AlphaMax down to 0.5, unlocking fades it back
    /// up, each over FadeTimes seconds.
    /// </summary>
    public void Locked1()
    {

        // The button state itself is not changed here; Update applies the lock to the other
        // buttons on the next frame.
        LockScreen1 = !LockScreen1;

        if (LockScreen1 == true)
        {
            Lock1Button.sprite = lockedImage;
            StartCoroutine(fadeInAndOut(Lock1Button.gameObject, false, FadeTimes));
        }
        else
        {
            Lock1Button.sprite = unlockedImage;
            StartCoroutine(fadeInAndOut(Lock1Button.gameObject, true, FadeTimes));

        }
    }
    /// <summary>
    /// Same toggle-and-fade as Locked1, for lock 2.
    /// </summary>
    public void Locked2()
    {

        LockScreen2 = !LockScreen2;

        if (LockScreen2 == true)
        {
            Lock2Button.sprite = lockedImage;

            StartCoroutine(fadeInAndOut(Lock2Button.gameObject, false, FadeTimes));
        }
        else
        {
            Lock2Button.sprite = unlockedImage;
            StartCoroutine(fadeInAndOut(Lock2Button.gameObject, true, FadeTimes));
        }
    }
    /// <summary>
    /// Same toggle-and-fade as Locked1, for lock 3.
    /// </summary>
    public void Locked3()
    {

        LockScreen3 = !LockScreen3;

        if (LockScreen3 == true)
        {
            Lock3Button.sprite = lockedImage;
            StartCoroutine(fadeInAndOut(Lock3Button.gameObject, false, FadeTimes));
        }
        else
        {
            Lock3Button.sprite = unlockedImage;
            StartCoroutine(fadeInAndOut(Lock3Button.gameObject, true, FadeTimes));
        }
    }
    /// <summary>
    /// Switches between the two interval tables without moving the selection. For example, index 5
    /// goes from a 0.25 s wait to a 3 s wait.
    /// </summary>
    public void Alternatevibrate()
    {
        if (cycle != null) StopCoroutine(cycle);
        cycle = null;
        Alt = !Alt;
        if (Alt == true)
        {
            Altbutton.sprite = tick;
        }
        else
        {
            Altbutton.sprite = cross;
        }
    }


    /// <summary>
    /// Moves the single true flag one step in the last chosen direction, wrapping at both ends.
    /// With 21 entries, Next from 20 gives 0 and Previous from 0 gives 20.
    /// </summary>
    public void btnClick()
    {
        if (cycle != null) StopCoroutine(cycle);
        cycle = null;
        if (Next == true)
        {
            // Clear the old flag before moving, so only one preset stays selected.
            VibrateFunction[noClick] = false;
            noClick++;

            // Wrap forward past the last entry back to index 0, which is off.
            if (noClick >= VibrateFunction.Length)
            {
                noClick = 0;
            }
            VibrateFunction[noClick] = true;
        }
        // A separate if, but NextImage and PreviousImage never leave both flags true, so at most
        // one step happens per click.
        if (Previous == true)
        {
            VibrateFunction[noClick] = false;
            noClick--;
            // Wrap backward from 0 to the last entry.
            if (noClick == -1)
            {
                noClick = VibrateFunction.Length - 1;
            }
            VibrateFunction[noClick] = true;

        }




    }

    /// <summary>
    /// Sets the direction only; the step itself happens in btnClick.
    /// </summary>
    public void NextImage()
    {

        Next = true;
        Previous = false;

    }
    /// <summary>
    /// Sets the direction only; the step itself happens in btnClick.
    /// </summary>
    public void PreviousImage()
    {
        Previous = true;
        Next = false;
    }



    /// <summary>
    /// Fades only the alpha of the first supported component on the object, keeping its RGB, from a
    /// to b over duration seconds.
    /// </summary>
    IEnumerator fadeInAndOut(GameObject objectToFade, bool fadeIn, float duration)
    {
        float counter = 0f;

        //Set Values depending on if fadeIn or fadeOut
        float a, b;
        // The lower end is fixed at 0.5, so a locked icon stays half visible rather than
        // disappearing.
        if (fadeIn)
        {
            a = 0.5f;
            b = AlphaMax;
        }
        else
        {
            a = AlphaMax;
            b = 0.5f;
        }
        // This local shadows the mode field; here it only records which component type to write.
        int mode = 0;
        var currentColor = Color.clear;
        SpriteRenderer tempSPRenderer = objectToFade.GetComponent<SpriteRenderer>(); // For 2D Games
        Image tempImage = objectToFade.GetComponent<Image>();
        RawImage tempRawImage = objectToFade.GetComponent<RawImage>();
        MeshRenderer tempRenderer = objectToFade.GetComponent<MeshRenderer>(); // if not, try the 3D method
        Text tempText = objectToFade.GetComponent<Text>();

        // Checked in this order, so an object with several of these components fades only the
        // first one found.
        if (tempSPRenderer != null)
        {
            currentColor = tempSPRenderer.color;
            mode = 0;
        }

        else if (tempImage != null)
        {
            currentColor = tempImage.color;
            mode = 1;
        }
        else if (tempRawImage != null)
        {
            currentColor = tempRawImage.color;
            mode = 2;
        }
        else if (tempText != null)
        {
            currentColor = tempText.color;
            mode = 3;
        }

        else if (tempRenderer != null)
        {
            // Reading material gives this renderer its own material instance, so the shader
            // changes below do not reach other objects sharing the material.
            currentColor = tempRenderer.material.color;
            mode = 4;


            // Standard Shader to Set Rendering Mode to "Fade" https://stackoverflow.com/questions/55232458/unity-fading-transparent-material
            tempRenderer.material.SetFloat("_Mode", 2);
            // Standard-shader settings for alpha blending; without them, changing the alpha has no
            // visible effect on an opaque material.
            tempRenderer.material.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.SrcAlpha);
            tempRenderer.material.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.OneMinusSrcAlpha);
            tempRenderer.material.SetInt("_ZWrite", 0);
            tempRenderer.material.DisableKeyword("_ALPHATEST_ON");
            tempRenderer.material.EnableKeyword("_ALPHABLEND_ON");
            tempRenderer.material.DisableKeyword("_ALPHAPREMULTIPLY_ON");
            // 3000 is the transparent render queue, so the mesh draws after opaque geometry.
            tempRenderer.material.renderQueue = 3000;

        }
        else yield break;

        //While counter is less than the duration
        while (counter < duration)
        {
            //Increment Counter
            counter += Time.deltaTime;

            //Set new alpha (opacity) value
            float alpha = Mathf.Lerp(a, b, counter / duration);
            // Mathf.Lerp clamps t to 0..1, so the last frame lands exactly on b even when counter
            // passes duration.
            switch (mode)
            {
                // Switch between different types
                case 0:
                    // Sprite Object Type
                    tempSPRenderer.color = new Color(currentColor.r, currentColor.g, currentColor.b, alpha);
                    break;
                case 1:
                    // Image UI Object Type
                    tempImage.color = new Color(currentColor.r, currentColor.g, currentColor.b, alpha);
                    break;
                case 2:
                    // RawImage UI Object Type
                    tempRawImage.color = new Color(currentColor.r, currentColor.g, currentColor.b, alpha);
                    break;
                case 3:
                    // Text UI Object Type
                    tempText.color = new Color(currentColor.r, currentColor.g, currentColor.b, alpha);
                    break;
                case 4:
                    // Mesh Object Type
                    tempRenderer.material.color = new Color(currentColor.r, currentColor.g, currentColor.b, alpha);
                    break;
            }

            //Wait for a frame
            yield return null;
        }
    }


}
