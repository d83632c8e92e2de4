/*
 * Runs the first part of activity six: SceneID steps through Activity6Scene1Dialogues and shows or
 * hides buttons, the text box and a second car at fixed steps. The first run button hides the
 * characters and text box and brings the forward button back after eight seconds. The second run
 * button starts an eight-second stopwatch in Update and a delayed result button. Past the last
 * dialogue a choice screen appears instead of a scene change. A wrong choice fills
 * FeedbackPanelFalse, and kapatbuttonClicked swaps to Activity6Scene2.
 */
using UnityEngine;
using TMPro;

using UnityEngine.UI;

public class sixoneactivity : MonoBehaviour
{
    public GameObject Activity6Scene1;
    public GameObject Activity6Scene2;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject car;
    public GameObject car2;
    public GameObject radar;
    public GameObject sokakbg;
    public GameObject lastikci;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject secimekran;
    public GameObject PositiveFeedback;
    public GameObject FeedbackPanelFalse;
    public GameObject timepanel1;

    public GameObject calistirbutton;
    public GameObject calistirbutton2;
    public GameObject sonucbutton;
    public GameObject Falsebutton;


    public GameObject textbox;
    public GameObject kronometre;
    public TextMeshProUGUI kronometreText;



    public TextMeshProUGUI dialogueText;
    public string[] Activity6Scene1Dialogues;
    public int SceneID;


    private float startTime;
    private float elapsedTime;
    private bool isCarMoving;
    void Start()
    {
        dialogueText.text =" Çok teşekkür ederiz yeni lastikler için.\r\nYardımın sayesinde yolumuza devam edebiliriz.";

        Geributton.SetActive(false);


    }

    public void DevambuttonClicked()
    {

        // SceneID is incremented before the check, so the click after the last entry shows
        // secimekran and hides Devambutton, leaving SceneID one past the end.
        SceneID += 1;
        if (SceneID < Activity6Scene1Dialogues.Length)
        {
            dialogueText.text = Activity6Scene1Dialogues[SceneID];

            if(SceneID == 1)
            {
                Geributton.SetActive(true);
            }
            // Step 2 hides both navigation buttons for the first run. Within this class, forward
            // comes back through ActivateDevamButton eight seconds after that run.
            if (SceneID == 2)
            {
                Devambutton.SetActive(false);
                calistirbutton.SetActive(true);
                lastikci.SetActive(false);
                Geributton.SetActive(false);
            }
            if (SceneID == 3)
            {
               textbox.SetActive(true);
             
            }
            // The back button returns at step 4 and is hidden again at step 5, when the second
            // car's trial is set up.
            if (SceneID == 4)
            {
               Geributton.SetActive(true);
            }
            if (SceneID == 5)
            {
               
                car.SetActive(false);
                car2.SetActive(true);
                calistirbutton2.SetActive(true);
                radar.SetActive(true);
                kronometre.SetActive(true);
                Geributton.SetActive(false);
            }

        }
        else
        {
            secimekran.SetActive(true);
            Devambutton.SetActive(false);
        }
    }
    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID -= 1;
            dialogueText.text = Activity6Scene1Dialogues[SceneID];
            if (SceneID == 0)
            {
                Geributton.SetActive(false);
                Devambutton.SetActive(true);

            }
            // Returning to step 2 shows both navigation buttons, unlike the forward visit, which
            // hid them for the run. Returning to step 3 hides back again, matching the forward
            // path.
            if (SceneID == 2)
            {
                Devambutton.SetActive(true);
                Geributton.SetActive(true);
            }
            if (SceneID == 3)
            {
                Geributton.SetActive(false);
            }
        }
    }

    public void CalistirbuttonClicked()
    {
        // Invoke finds ActivateDevamButton by its name, so renaming it breaks this call. This
        // class never shows Professor or Sebs again after hiding them here.
        Invoke("ActivateDevamButton", 8f);
        calistirbutton.SetActive(false);
        Professor.SetActive(false);
        Sebs.SetActive(false);
        textbox.SetActive(false);
    }
    public void Calistir2buttonClicked()
    {
      
        startTime = Time.time;
       isCarMoving = true;
        // ActivateSonucButton shows only the result button, so Devambutton, hidden below, stays
        // hidden after this run as far as this class goes.
        Invoke("ActivateSonucButton", 8f);

        calistirbutton2.SetActive(false);
        Devambutton.SetActive(false);
    }
    void Update()
    {
        if (isCarMoving)
        {
         // For example, 7.996 shows as "8.00". The frame that crosses 8 seconds is still written,
         // so the clock stops just above 8.
         elapsedTime = Time.time - startTime;
            kronometreText.text = "Geçen Süre: " + elapsedTime.ToString("F2");

            // isCarMoving'i 8 saniye sonra False yapın
            if (elapsedTime >= 8f)
            {
                isCarMoving = false;
            }
        }
    }
    private void ActivateDevamButton()
    {
        Devambutton.SetActive(true);
    }
    private void ActivateSonucButton()
    {
        sonucbutton.SetActive(true);
    }

    public void FalsebuttonClicked()
    {
                // The panel needs two TextMeshProUGUI children, title first, then body. Whatever
                // text the panel last held is overwritten.
                FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Karıştırmış olabiliriz!";
                FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Daha ağır olan kişiyi arabadan indirmeliyiz";
                FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
                FeedbackPanelFalse.SetActive(true);
            
        
    }
    public void kapatbuttonClicked()
    {
        Activity6Scene1.SetActive(false);
        Activity6Scene2.SetActive(true);
    }
}
