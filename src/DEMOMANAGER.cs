/*
 * Plays a fixed, time-driven sequence by adding elapsed seconds to demoCounter each frame and then
 * running a chain of threshold checks. These checks enable or disable Camera components, swap the
 * scene skybox, and show or hide UI Text and RawImage overlays. The checks are not exclusive:
 * every block whose threshold has passed reapplies its settings on every frame, in source order,
 * so the latest passed threshold decides any flag it touches. While the counter is at most three
 * seconds, a reset block forces the starting state. Start hides the cursor, and holding Escape
 * quits.
 */
using UnityEngine;
using UnityEngine.UI;

public class DEMOMANAGER : MonoBehaviour
{

    /// <summary>
    /// Elapsed timeline seconds that every threshold below compares against. It is public and
    /// serialized, so a value set in the Inspector starts the sequence partway through. Nothing
    /// here resets it, so the timeline plays once, and past the last threshold the final block's
    /// state keeps being reapplied.
    /// </summary>
    public float demoCounter;

    /// <summary>
    /// Cameras are switched only through their enabled flags. The numbering does not match the
    /// order of appearance; for example, Cam12 first appears at 21 seconds. When more than one is
    /// enabled, Unity draws them in order of their depth values.
    /// </summary>
    public Camera Cam1;
    public Camera Cam2;
    public Camera Cam3;
    public Camera Cam4;
    public Camera Cam5;
    public Camera Cam6;
    public Camera Cam7;
    public Camera Cam8;
    public Camera Cam9;
    public Camera Cam10;
    public Camera Cam11;
    public Camera Cam12;
    public Camera Cam13;

    /// <summary>
    /// Only one of these is active at a time through RenderSettings.skybox. On each frame, the last
    /// passed block that assigns a skybox decides which one is shown.
    /// </summary>
    public Material Sky1;
    public Material Sky2;
    public Material Sky3;
    public Material Sky4;

    /// <summary>
    /// All of these overlays are hidden by the reset block during the first three seconds, and
    /// later blocks switch them on and off.
    /// </summary>
    public Text IAmYouAreWe;
    public Text Humane;
    public Text asm16;
    public Text HowSpace;
    public Text Visions;
    public Text Greets;
    public Text Thanks;
    public Text Seliseli;
    public Text Credut;
    public Text Credut2;
    public Text BeWell;
    public Text BeReal;

    /// <summary>
    /// These images are shown one at a time, in three-second steps, between 54 and 69 seconds.
    /// </summary>
    public RawImage Ocin1;
    public RawImage Ocin2;
    public RawImage Ocin3;
    public RawImage Ocin4;
    public RawImage Ocin5;

    /// <summary>
    /// The cursor stays hidden for the whole run, and only the Escape branch in Update turns it
    /// back on.
    /// </summary>
    void Start()
    {
        Cursor.visible = false;
    }

    void Update()
    {
        // Time.deltaTime is scaled frame time, so setting Time.timeScale to zero also freezes the
        // timeline.
        demoCounter += 1 * Time.deltaTime;
        Debug.Log(demoCounter);

        // GetKey is true on every frame while the key is held, so this branch repeats until the
        // application exits. In the Editor, Application.Quit has no effect, so the next line is
        // what makes the cursor visible there.
        if (Input.GetKey("escape"))
        {
            Application.Quit();
            Cursor.visible = true;
        }

        // Reset block: while it runs, only Cam1 is enabled, Sky1 is the skybox, and every overlay
        // is hidden. At exactly 3.0 seconds both this block and the next one run, and the next one
        // wins because it comes later.
        if (demoCounter <= 3)
        {
            Cam1.GetComponent<Camera>().enabled = true;
            Cam2.GetComponent<Camera>().enabled = false;
            Cam3.GetComponent<Camera>().enabled = false;
            Cam4.GetComponent<Camera>().enabled = false;
            Cam5.GetComponent<Camera>().enabled = false;
            Cam6.GetComponent<Camera>().enabled = false;
            Cam7.GetComponent<Camera>().enabled = false;
            Cam8.GetComponent<Camera>().enabled = false;
            Cam9.GetComponent<Camera>().enabled = false;
            Cam10.GetComponent<Camera>().enabled = false;
            Cam11.GetComponent<Camera>().enabled = false;
            Cam12.GetComponent<Camera>().enabled = false;
            Cam13.GetComponent<Camera>().enabled = false;
            RenderSettings.skybox = Sky1;
            Thanks.GetComponent<Text>().enabled = false;

            IAmYouAreWe.GetComponent<Text>().enabled = false;
            Humane.GetComponent<Text>().enabled = false;
            Ocin1.GetComponent<RawImage>().enabled = false;
            Ocin2.GetComponent<RawImage>().enabled = false;
            Ocin3.GetComponent<RawImage>().enabled = false;
            Ocin4.GetComponent<RawImage>().enabled = false;
            Ocin5.GetComponent<RawImage>().enabled = false;
            asm16.GetComponent<Text>().enabled = false;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Seliseli.GetComponent<Text>().enabled = false;
            Greets.GetComponent<Text>().enabled = false;
            Credut.GetComponent<Text>().enabled = false;
            Credut2.GetComponent<Text>().enabled = false;
            BeWell.GetComponent<Text>().enabled = false;
            BeReal.GetComponent<Text>().enabled = false;



        }

        // From here on, every block whose threshold is passed runs on every frame, so later blocks
        // override earlier ones. For example, at 7 seconds this block turns Cam2 on, then the
        // 6-second block turns Cam1 back on and Cam2 off, so Cam1 is what shows.
        if (demoCounter >= 3)
        {
            Cam1.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
        }

        if (demoCounter >= 6)
        {
            Cam1.GetComponent<Camera>().enabled = true;
            Cam2.GetComponent<Camera>().enabled = false;
        }

        if (demoCounter >= 9)
        {
            Cam1.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
        }

        // Cam1 must be switched off here because the 6-second block keeps turning it on.
        if (demoCounter >= 12)
        {
            Cam1.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = false;
            Cam3.GetComponent<Camera>().enabled = true;
        }

        // The fractional threshold places this cut at 15.3 seconds, and Cam3 from the 12-second
        // block is disabled so that Cam4 takes over.
        if (demoCounter >= 15.3)
        {
            Cam4.GetComponent<Camera>().enabled = true;
            Cam2.GetComponent<Camera>().enabled = false;
            Cam3.GetComponent<Camera>().enabled = false;
        }

        if (demoCounter >= 18)
        {
            Cam2.GetComponent<Camera>().enabled = true;
            Cam4.GetComponent<Camera>().enabled = false;
        }

        // Cam12 is shown from 21 to 24 seconds, and then the next block returns to Cam1.
        if (demoCounter >= 21)
        {
            Cam4.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = false;
            Cam12.GetComponent<Camera>().enabled = true;
        }

        if (demoCounter >= 24)
        {
            Cam1.GetComponent<Camera>().enabled = true;
            Cam12.GetComponent<Camera>().enabled = false;
        }

        // Humane stays visible from 27 seconds until the 34.5-second block hides it, so it
        // overlaps the start of the IAmYouAreWe text.
        if (demoCounter >= 27)
        {
            Humane.GetComponent<Text>().enabled = true;
        }

        // This block turns Cam1 off again, overriding the 24-second block, and shows IAmYouAreWe
        // until the 33-second block hides it.
        if (demoCounter >= 30)
        {
            Cam1.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = false;
            Cam3.GetComponent<Camera>().enabled = true;
            IAmYouAreWe.GetComponent<Text>().enabled = true;

        }

        if (demoCounter >= 33)
        {
            IAmYouAreWe.GetComponent<Text>().enabled = false;
        }
        
        if (demoCounter >= 34.5  )
        {
            Humane.GetComponent<Text>().enabled = false;
        }

        // Back to Cam1 from 35.95 seconds. Cam3, enabled at 30, must be cleared here or it would
        // stay on.
        if (demoCounter >= 35.95)
        {

            Cam1.GetComponent<Camera>().enabled = true;
            Cam2.GetComponent<Camera>().enabled = false;
            Cam3.GetComponent<Camera>().enabled = false;
            IAmYouAreWe.GetComponent<Text>().enabled = false;

        }

        // Cam4 and the asm16 text are shown together for three seconds, until the 45-second block
        // replaces them with Cam7.
        if (demoCounter >= 42)
        {
            Cam1.GetComponent<Camera>().enabled = false;
            Cam4.GetComponent<Camera>().enabled = true;
            Cam3.GetComponent<Camera>().enabled = false;
            asm16.GetComponent<Text>().enabled = true;

        }

        if (demoCounter >= 45)
        {
            Cam1.GetComponent<Camera>().enabled = false;
            Cam7.GetComponent<Camera>().enabled = true;
            Cam4.GetComponent<Camera>().enabled = false;
            asm16.GetComponent<Text>().enabled = false;
        }

        // HowSpace appears alone at 48 seconds, Visions joins it at 49.5, and both are hidden
        // again at 54.
        if (demoCounter >= 48)
        {
            Cam7.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;

            HowSpace.GetComponent<Text>().enabled = true;
            Visions.GetComponent<Text>().enabled = false;
        }

        if (demoCounter >= 49.5)
        {
            Cam3.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = true;
            Visions.GetComponent<Text>().enabled = true;
        }

        // The image steps chain together: each step enables the next RawImage and disables the
        // previous one. For example, at 58 seconds this block enables Ocin1, and the 57-second
        // block then disables it and enables Ocin2, leaving only Ocin2 visible.
        if (demoCounter >= 54)
        {
            
            Cam2.GetComponent<Camera>().enabled = false;
            Cam3.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Ocin1.GetComponent<RawImage>().enabled = true;
        }

        if (demoCounter >= 57)
        {
           
            Cam3.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Ocin2.GetComponent<RawImage>().enabled = true;
            Ocin1.GetComponent<RawImage>().enabled = false;
        }

        if (demoCounter >= 60)
        {
            Cam3.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Ocin3.GetComponent<RawImage>().enabled = true;
            Ocin2.GetComponent<RawImage>().enabled = false;
        }

        if (demoCounter >= 63)
        {
            Cam3.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Ocin4.GetComponent<RawImage>().enabled = true;
            Ocin3.GetComponent<RawImage>().enabled = false;
        }

        if (demoCounter >= 66)
        {
            Cam2.GetComponent<Camera>().enabled = false;
            // The cut to Cam1 comes together with the last image, Ocin5.
            Cam1.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Ocin4.GetComponent<RawImage>().enabled = false;
            Ocin5.GetComponent<RawImage>().enabled = true;
        }

        // Cam7 is shown with Sky3, and all overlays from the image sequence are cleared.
        if (demoCounter >= 69)
        {
            Cam1.GetComponent<Camera>().enabled = false;
            Cam7.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Ocin4.GetComponent<RawImage>().enabled = false;
            Ocin5.GetComponent<RawImage>().enabled = false;
            RenderSettings.skybox = Sky3;
        }


        // This changes only the skybox, to Sky4, for the 0.7 seconds before the 72-second block
        // takes over.
        if (demoCounter >= 71.3)
        {
            
            Thanks.GetComponent<Text>().enabled = false;
            Cam1.GetComponent<Camera>().enabled = false;
            Cam7.GetComponent<Camera>().enabled = true;
            HowSpace.GetComponent<Text>().enabled = false;
            Visions.GetComponent<Text>().enabled = false;
            Ocin4.GetComponent<RawImage>().enabled = false;
            Ocin5.GetComponent<RawImage>().enabled = false;
            RenderSettings.skybox = Sky4;
        }

        // Cam5 with Sky2 and the Seliseli text. These hold until 84 seconds, when the next block
        // swaps in Cam6 and Sky1 and hides the text.
        if (demoCounter >= 72)
        {
            Cam7.GetComponent<Camera>().enabled = false;
            Cam5.GetComponent<Camera>().enabled = true;
            Thanks.GetComponent<Text>().enabled = false;
            Seliseli.GetComponent<Text>().enabled = true;
            Greets.GetComponent<Text>().enabled = false;
            RenderSettings.skybox = Sky2;

        }

        if (demoCounter >= 84)
        {
            RenderSettings.skybox = Sky1;
            Seliseli.GetComponent<Text>().enabled = false;
            Greets.GetComponent<Text>().enabled = false;
            Cam6.GetComponent<Camera>().enabled = true;
            Cam5.GetComponent<Camera>().enabled = false;
        }

        // From 90 seconds the camera stays on Cam6 and only the skybox changes.
        if (demoCounter >= 90)
        {
            RenderSettings.skybox = Sky3;
            Cam6.GetComponent<Camera>().enabled = true;
            Cam7.GetComponent<Camera>().enabled = false;
        }

        // Greets is shown from 96 seconds until the 105-second block hides it and cuts to Cam5.
        if (demoCounter >= 96)
        {
            RenderSettings.skybox = Sky2;
            Cam6.GetComponent<Camera>().enabled = true;
            Cam8.GetComponent<Camera>().enabled = false;
            Greets.GetComponent<Text>().enabled = true;
        }

        if (demoCounter >= 105)
        {
            Cam6.GetComponent<Camera>().enabled = false;
            Cam5.GetComponent<Camera>().enabled = true;
            Greets.GetComponent<Text>().enabled = false;
        }

        // While Cam5 stays active, only the skybox changes: Sky1 at 108, Sky2 at 113.3, Sky4 at
        // 114.
        if (demoCounter >= 108)
        {
            RenderSettings.skybox = Sky1;
            Cam8.GetComponent<Camera>().enabled = false;
            Cam5.GetComponent<Camera>().enabled = true;
            Greets.GetComponent<Text>().enabled = false;
        }

        if (demoCounter >= 113.3)
        {
            RenderSettings.skybox = Sky2;
            Cam8.GetComponent<Camera>().enabled = false;
            Cam5.GetComponent<Camera>().enabled = true;
            Greets.GetComponent<Text>().enabled = false;


        }

        if (demoCounter >= 114)
        {
            RenderSettings.skybox = Sky4;
            Cam8.GetComponent<Camera>().enabled = false;
            Cam5.GetComponent<Camera>().enabled = true;
            Greets.GetComponent<Text>().enabled = false;
        }

        // From 120 seconds, each three-second block enables one camera and disables the one before
        // it: Cam13, Cam10, Cam12, Cam10, Cam7, Cam12, Cam6, Cam9, and then Cam11 at 144.
        if (demoCounter >= 120)
        {
            RenderSettings.skybox = Sky3;
            Cam13.GetComponent<Camera>().enabled = true;
            Cam5.GetComponent<Camera>().enabled = false;
        }

        if (demoCounter >= 123)
        {
            Cam10.GetComponent<Camera>().enabled = true;
            Cam13.GetComponent<Camera>().enabled = false;
        }
        if (demoCounter >= 126)
        {
            RenderSettings.skybox = Sky3;
            Cam12.GetComponent<Camera>().enabled = true;
            Cam10.GetComponent<Camera>().enabled = false;
        }
        if (demoCounter >= 129)
        {
            Cam10.GetComponent<Camera>().enabled = true;
            Cam12.GetComponent<Camera>().enabled = false;
        }
        if (demoCounter >= 132)
        {
            RenderSettings.skybox = Sky1;
            Cam7.GetComponent<Camera>().enabled = true;
            Cam10.GetComponent<Camera>().enabled = false;
        }
        if (demoCounter >= 135)
        {
            RenderSettings.skybox = Sky3;
            Cam12.GetComponent<Camera>().enabled = true;
            Cam7.GetComponent<Camera>().enabled = false;
        }
        if (demoCounter >= 138)
        {
            RenderSettings.skybox = Sky4;
            Cam6.GetComponent<Camera>().enabled = true;
            Cam12.GetComponent<Camera>().enabled = false;
        }
        if (demoCounter >= 141)
        {
            RenderSettings.skybox = Sky1;
            Cam9.GetComponent<Camera>().enabled = true;
            Cam6.GetComponent<Camera>().enabled = false;
        }
        if (demoCounter >= 144)
        {
            RenderSettings.skybox = Sky1;
            Cam11.GetComponent<Camera>().enabled = true;
            Cam9.GetComponent<Camera>().enabled = false;
            Credut.GetComponent<Text>().enabled = false;
        }

        // This repeats the 144-second state, so nothing visible changes at 145.5 seconds.
        if (demoCounter >= 145.5 )
        {
            RenderSettings.skybox = Sky1;
            Cam11.GetComponent<Camera>().enabled = true;
            Cam9.GetComponent<Camera>().enabled = false;
         
        }

        // Cam12 with Sky4 from 149.9 seconds, replacing Cam11.
        if (demoCounter >= 149.9)
        {
            RenderSettings.skybox = Sky4;
            Cam12.GetComponent<Camera>().enabled = true;
            Cam11.GetComponent<Camera>().enabled = false;
            Credut.GetComponent<Text>().enabled = false;
        }

        // Both credit texts are shown with Cam13 from 155.9 seconds until the 163-second block
        // hides them and cuts to Cam1.
        if (demoCounter >= 155.9)
        {
            RenderSettings.skybox = Sky3;
            BeWell.GetComponent<Text>().enabled = false;

            Cam12.GetComponent<Camera>().enabled = false;
            Cam13.GetComponent<Camera>().enabled = true;
            Credut.GetComponent<Text>().enabled = true;
            Credut2.GetComponent<Text>().enabled = true;
        }

        if (demoCounter >= 163)
        {
            RenderSettings.skybox = Sky3;
            Cam1.GetComponent<Camera>().enabled = true;
            Cam13.GetComponent<Camera>().enabled = false;
            BeReal.GetComponent<Text>().enabled = false;
            Credut.GetComponent<Text>().enabled = false;
            Credut2.GetComponent<Text>().enabled = false;
        }

        if (demoCounter >= 165)
        {
            RenderSettings.skybox = Sky3;
            Cam1.GetComponent<Camera>().enabled = true;
            Cam9.GetComponent<Camera>().enabled = false;
            BeWell.GetComponent<Text>().enabled = false;
            BeReal.GetComponent<Text>().enabled = false;

        }

        // Cam2 with Sky2 for the 0.8 seconds before the last threshold.
        if (demoCounter >= 166.2)
        {
            RenderSettings.skybox = Sky2;
            Cam1.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
            BeWell.GetComponent<Text>().enabled = false;
            BeReal.GetComponent<Text>().enabled = false;
        }

        // Last block: Cam2, Sky3, and the BeReal text. No later threshold exists, so this state is
        // reapplied on every frame for as long as the scene runs.
        if (demoCounter >= 167)
        {
            RenderSettings.skybox = Sky3;
            Cam1.GetComponent<Camera>().enabled = false;
            Cam2.GetComponent<Camera>().enabled = true;
            BeWell.GetComponent<Text>().enabled = false;
            BeReal.GetComponent<Text>().enabled = true;
        }



    }
}
