/*
 * Runs the first Activity 4 street. SceneID steps through Activity4SceneDialogues, showing the car
 * at index 2, the radar at 3, and the run button with a stopwatch at 4, where both navigation
 * buttons are hidden. Pressing the run button starts a timer that Update shows each frame, and
 * after 9 seconds the result button appears. Moving past the last dialogue opens Activity4Scene2.
 */
using UnityEngine;
using TMPro;
public class fouractivity : MonoBehaviour
{

    public GameObject Activity4Scene;
    public GameObject Activity4Scene2;
    public GameObject toprakyolbg;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject car;
    public GameObject radar;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject calistirbutton;
    public GameObject kumsaatibutton;
    public GameObject sonucbutton;
    public GameObject helpbutton;
    public GameObject redarrow;
    public TextMeshProUGUI kronometreText;
    public GameObject kronometre;
    public TextMeshProUGUI dialogueText;
    public string[] Activity4SceneDialogues;
    public int SceneID;
    /// <summary>
    /// CalistirbuttonClicked sets startTime and isCarMoving together; Update reads the clock only
    /// while isCarMoving is true.
    /// </summary>
    private float startTime;
    private float elapsedTime;
    private bool isCarMoving;
    private void Start()
    {
        dialogueText.text = " Bu da ne böyle? Bu sokak toprak bir yola sahip. Böyle bir şeyle ilk kez karşılaşıyoruz.";
        Geributton.SetActive(false);
      
    }
    public void DevambuttonClicked()
    {
        SceneID = SceneID + 1;

        if (SceneID < Activity4SceneDialogues.Length)
        {
            dialogueText.text = Activity4SceneDialogues[SceneID];
            if (SceneID == 1) { Geributton.SetActive(true); }
            if (SceneID == 2) { car.SetActive(true); }
            if (SceneID == 3) { radar.SetActive(true); }
            if (SceneID == 4) { 
                calistirbutton.SetActive(true);
                kronometre.SetActive(true);
                Devambutton.SetActive(false);
                Geributton.SetActive(false);
            }
            if (SceneID == 5) { 
                kumsaatibutton.SetActive(true);
                redarrow.SetActive(true);
            }

        }

        else
        {
            Activity4Scene.SetActive(false);
            Activity4Scene2.SetActive(true);
        }
    }

    /// <summary>
    /// Back steps are possible only from indices 1 to 3, since index 4 hides the back button and
    /// nothing here shows it again; the three cases undo those steps.
    /// </summary>
    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID = SceneID - 1;
            dialogueText.text = Activity4SceneDialogues[SceneID];
            if (SceneID == 0) { Geributton.SetActive(false); }
            if (SceneID == 1) { car.SetActive(false); }
            if (SceneID == 2) { radar.SetActive(false); }
        }
        
    }

    public void CalistirbuttonClicked()
    {
        startTime = Time.time;
        isCarMoving = true;
        Invoke("ActivateSonucButton", 9f);
        calistirbutton.SetActive(false);
    }
    void Update()
    {
        if (isCarMoving)
        {
            // Elapsed time comes from Time.time, so it follows the game clock. F2 turns 3.456 into
            // "3.46". The text is written before the stop check, so the last reading can pass 9,
            // for example 9.01.
            elapsedTime = Time.time - startTime;
            kronometreText.text = "Geçen Süre: " + elapsedTime.ToString("F2");

            // Süre dolduğunda durdur
            if (elapsedTime >= 9f)
            {
                isCarMoving = false;
            }
        }
    }
    private void ActivateSonucButton()
    {
        sonucbutton.SetActive(true);
    }
}
