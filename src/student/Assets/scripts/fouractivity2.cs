/*
 * Runs the second Activity 4 street. SceneID steps through Activity4Scene2Dialogues: index 1 shows
 * the car; index 2 shows the radar, run button and stopwatch and hides navigation; index 4 shows
 * the note button and hides forward navigation. The run button starts an 8 second timer shown by
 * Update and makes the result button appear through Invoke. kontroletClicked grades three
 * dropdowns by option text and shows a positive panel or a hint panel. The close button and moving
 * past the last dialogue both open Activity5Scene.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
public class fouractivity2 : MonoBehaviour
{

    public GameObject Activity4Scene2;
    public GameObject Activity5Scene;
    public GameObject tasyolbg;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject car;
    public GameObject radar;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject calistirbutton;
    public GameObject kumsaatibutton;
    public GameObject sonucbutton;
    public GameObject notalmabutton;
    public GameObject redarrow;
    public GameObject FeedbackPositive4;
    public GameObject FeedbackPanelFalse;
    public TextMeshProUGUI kronometreText;
    public GameObject kronometre;
    public TMP_Dropdown birinciSoru;
    public TMP_Dropdown ikinciSoru;
    public TMP_Dropdown ucuncuSoru;
    public TextMeshProUGUI dialogueText;
    public string[] Activity4Scene2Dialogues;
    public int SceneID;
    private float startTime;
    private float elapsedTime;
    private bool isCarMoving;
    private void Start()
    {
        dialogueText.text = " Bir önceki sokakta araba çok yavaş ilerledi ve yol uzun sürdü fark ettiniz değil mi?";
        Geributton.SetActive(false);
      
    }
    public void DevambuttonClicked()
    {
        SceneID = SceneID + 1;

        if (SceneID < Activity4Scene2Dialogues.Length)
        {
            dialogueText.text = Activity4Scene2Dialogues[SceneID];
            if (SceneID == 1) { 
                Geributton.SetActive(true);
                car.SetActive(true);
            }
            if (SceneID == 2) { 
                radar.SetActive(true);
                
                calistirbutton.SetActive(true);
                kronometre.SetActive(true);
                Devambutton.SetActive(false);
                Geributton.SetActive(false);
            }
            if (SceneID == 3) { 
                kumsaatibutton.SetActive(true);
                
            }
            // Index 4 hides the stopwatch and the forward button and shows the note button
            // together with redarrow.
            if (SceneID == 4) { 
                kronometre.SetActive(false);
                notalmabutton.SetActive(true);
                redarrow.SetActive(true);
                Devambutton.SetActive(false);
            }


        }

        else
        {
            Activity4Scene2.SetActive(false);
            Activity5Scene.SetActive(true);
        }
    }

    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID = SceneID - 1;
            dialogueText.text = Activity4Scene2Dialogues[SceneID];
            // Returning to 0 hides both the back button and the car; returning to 1 hides the
            // radar and stopwatch shown at index 2, while calistirbutton is left as it is.
            if (SceneID == 0) { Geributton.SetActive(false); }
            if (SceneID == 0) { car.SetActive(false); }
            if (SceneID == 1) { 
                radar.SetActive(false);
                kronometre.SetActive(false);
            }
        }
        
    }

    public void CalistirbuttonClicked()
    {
        // The 8 second Invoke and the 8 second stop in Update use the same length; change both
        // together so the result button appears when the stopwatch stops.
        startTime = Time.time;
        isCarMoving = true;
        Invoke("ActivateSonucButton", 8f);
        calistirbutton.SetActive(false);
    }
    
    void Update()
    {
        if (isCarMoving)
        {
            // F2 keeps two decimals, so 7.999 shows as "8.00". The text is written before the stop
            // check, so the final reading may be a little above 8.
            elapsedTime = Time.time - startTime;
            kronometreText.text = "Geçen Süre: " + elapsedTime.ToString("F2");

            // Süre dolduğunda durdur
            if (elapsedTime >= 8f)
            {
                isCarMoving = false;
            }
        }
    }

    private void ActivateSonucButton()
    {
        sonucbutton.SetActive(true);
    }

    public void kontroletClicked()
    {
        // Each answer is read as the selected option's label, so the comparisons below need the
        // dropdown text to match exactly, including Turkish letters such as Ü and Ş.
        string birinciSoruText = birinciSoru.options[birinciSoru.value].text;
        string ikinciSoruText = ikinciSoru.options[ikinciSoru.value].text;
        string ucuncuSoruText = ucuncuSoru.options[ucuncuSoru.value].text;

        if (birinciSoruText == "PÜRÜZLÜ" && ikinciSoruText == "ÇOK" && ucuncuSoruText == "TAŞ YOLDUR")
        {
            // Doğru cevap için hedef GameObject'i etkinleştir
            FeedbackPositive4.SetActive(true);
        }
        else
        {
            FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Bir yerde takıldık!";
            FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Sürtünme kuvveti N sayısı arttıkça artacaktır. Sürtünme kuvveti az olan yolu seçmemiz gerekiyor";
            FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse.SetActive(true);
            
        }
    }

    public void kapatbuttonClicked()
    {
        Activity4Scene2.SetActive(false);
        Activity5Scene.SetActive(true);
    }
}
