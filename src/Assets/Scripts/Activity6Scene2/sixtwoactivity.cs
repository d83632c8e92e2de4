/*
 * Runs the second part of activity six: SceneID steps through Activity6Scene2Dialogues and shows
 * the text box, choice screen, note and help buttons at fixed steps. Two trials each keep their
 * own start time, elapsed time and flag, so Update can run both stopwatches at once. The first
 * stops at six seconds and the second at five, while delayed calls show a result button for each.
 * onaylaClicked checks five dropdown labels and shows FeedbackPositive or a hint on
 * FeedbackPanelFalse. kapatbuttonClicked swaps to Activity6Scene3.
 */
using UnityEngine;
using TMPro;

using UnityEngine.UI;

public class sixtwoactivity : MonoBehaviour
{
    public GameObject Activity6Scene2;
    public GameObject Activity6Scene3;

    public GameObject Sebs;
    public GameObject Professor;
    public GameObject car;
    public GameObject car2;
    public GameObject radar;
    public GameObject sokakbg;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject secimekran;
    public GameObject FeedbackPositive;
    public GameObject FeedbackPanelFalse;
    public GameObject timepanel2;


    public GameObject calistirbutton;
    public GameObject calistirbutton2;
    public GameObject sonucbutton;
    public GameObject notalmabutton;
    
    public GameObject kumsaatibutton;
    public GameObject helpbutton;
    public GameObject sonuc2button;


    public GameObject textbox;
    public GameObject kronometre;
    public GameObject kronometre2;
    public TextMeshProUGUI kronometreText;
    public TextMeshProUGUI kronometreText2;

    
    public TMP_Dropdown birinciSoru;
    public TMP_Dropdown ikinciSoru;
    public TMP_Dropdown ucuncuSoru;
    public TMP_Dropdown dorduncuSoru;
    public TMP_Dropdown besinciSoru;
    


    public TextMeshProUGUI dialogueText;
    public string[] Activity6Scene2Dialogues;
    public int SceneID;
    

    /// <summary>
    /// This state belongs to the first trial, shown through kronometreText and sonucbutton.
    /// </summary>
    private float startTime;
    private float elapsedTime;
    private bool isCarMoving;

    /// <summary>
    /// The second trial keeps separate copies, so starting one run does not reset the other's
    /// clock.
    /// </summary>
    private float startTime2;
    private float elapsedTime2;
    private bool isCarMoving2;
    void Start()
    {
        dialogueText.text = " Bakalım ikiniz yeterince hızlı gidebilecek misiniz?";

        Geributton.SetActive(false);


    }

    public void DevambuttonClicked()
    {
        // SceneID is incremented before the bounds check. Clicking past the last entry shows
        // secimekran, the same object step 2 shows, and hides Devambutton.
        SceneID += 1;
        if (SceneID < Activity6Scene2Dialogues.Length)
        {
            dialogueText.text = Activity6Scene2Dialogues[SceneID];

            if (SceneID == 1)
            {
                textbox.SetActive(true);
            }

            if (SceneID == 2)
            {
                secimekran.SetActive(true);

            }
            if (SceneID == 3)
            {
                textbox.SetActive(true);

            }
            // Step 4 hides forward but shows back, so the player can return to step 3, where
            // GeributtonClicked reverses exactly these changes.
            if (SceneID == 4)
            {
                notalmabutton.SetActive(true);
                helpbutton.SetActive(true);
                Devambutton.SetActive(false);
                Geributton.SetActive(true);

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
        // Only returning to step 3 undoes anything. This method never hides the back button at 0,
        // and objects shown at steps 1 and 2 stay visible.
        if (SceneID > 0)
        {
            SceneID -= 1;
            dialogueText.text = Activity6Scene2Dialogues[SceneID];
            if(SceneID == 3)
            {
                Geributton.SetActive(false);
                notalmabutton.SetActive(false);
                helpbutton.SetActive(false);
                Devambutton.SetActive(true);
            }
           
        }
    }
    public void CalistirbuttonClicked()
    {
        startTime = Time.time;
        isCarMoving = true;
        // The six-second delay matches the first clock's stop threshold in Update. Invoke finds
        // ActivateSonucButton by its name.
        Invoke("ActivateSonucButton", 6f);
        calistirbutton.SetActive(false);
        textbox.SetActive(false);
    }
    public void Calistirbutton2Clicked()
    {
        startTime2 = Time.time;
        isCarMoving2 = true;
        // Five seconds here matches the isCarMoving2 threshold. Both run methods hide the same
        // textbox.
        Invoke("ActivateSonuc2Button", 5f);

        calistirbutton2.SetActive(false);
        textbox.SetActive(false);


    }
    void Update()
    {
        // The two blocks are separate if statements, not else-if, so both clocks update in the
        // same frame while both runs are active.
        if (isCarMoving)
        {
            elapsedTime = Time.time - startTime;
            kronometreText.text = "Geçen Süre: " + elapsedTime.ToString("F2");

            // isCarMoving'i 6 saniye sonra False yapın
            if (elapsedTime >= 6f)
            {
                isCarMoving = false;
            }
        }
        if (isCarMoving2)
        {
            // For example, a run started at 10.0 s shows 3.46 when Time.time is 13.456. The frame
            // that crosses 5 seconds is still written.
            elapsedTime2 = Time.time - startTime2;
            kronometreText2.text = "Geçen Süre: " + elapsedTime2.ToString("F2");

            // isCarMoving2'yi 5 saniye sonra False yapın
            if (elapsedTime2 >= 5f)
            {
                isCarMoving2 = false;
            }
        }
    }
    public void onaylaClicked()
    {
        //DropDown menülerindeki seçimi al
      
        string birinciSoru = this.birinciSoru.options[this.birinciSoru.value].text;
        string ikinciSoru = this.ikinciSoru.options[this.ikinciSoru.value].text;
        string ucuncuSoru = this.ucuncuSoru.options[this.ucuncuSoru.value].text;
        string dorduncuSoru = this.dorduncuSoru.options[this.dorduncuSoru.value].text;
        string besinciSoru = this.besinciSoru.options[this.besinciSoru.value].text;

        // Doğru cevaplarla seçimi karşılaştır
        if ((birinciSoru == "ARTAR" && ikinciSoru == "UZAR" && ucuncuSoru == "C"
            && dorduncuSoru == "B" && besinciSoru == "A"))
        {
            FeedbackPositive.SetActive(true);
        }
        else
        {
            // FeedbackPanelFalse needs two TextMeshProUGUI children, title first and body second.
            // Both are overwritten on each wrong answer.
            FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Bir hata yaptık sanırım";
            FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Ağırlığın sürtünmeyi artırdığını unutma. İstersen sağ taraftaki soru işareti butonuna tıklayıp yardım alabilirsin";
            FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse.SetActive(true);
        }
    }
   
    private void ActivateSonucButton()
    {
        sonucbutton.SetActive(true);
    }
    private void ActivateSonuc2Button()
    {
        sonuc2button.SetActive(true);
    }
    public void kapatbuttonClicked()
    {
        Activity6Scene2.SetActive(false);
        Activity6Scene3.SetActive(true);
    }
    
}
