/*
 * Steps the third activity's dialogue by SceneID and shows the balloon, wind direction, car and
 * radar at fixed steps. Stepping past the last dialogue, or pressing the close button, swaps
 * Activity3Scene for Activity4Scene. The balloon button shows a wind notepad after four seconds.
 * The run button starts a six-second stopwatch in Update and a delayed result button.
 * ruzgarkontrolClicked and kontroletClicked compare the selected dropdown labels with fixed
 * strings and fill the feedback panels' title and body texts and background color.
 */
using UnityEngine;
using TMPro;

using UnityEngine.UI;

public class threeactivity : MonoBehaviour
{
    public GameObject Activity3Scene;
    public GameObject Activity4Scene;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject car;
    public GameObject radar;
    public GameObject balloon;
    public GameObject ruzgaryonu;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject calistirbutton;
    public GameObject balloonbutton;
    public GameObject kumsaatibutton;
    public GameObject notalmabutton;
    public GameObject sonucbutton;
    public GameObject helpbutton;
    public GameObject redarrow;
    public GameObject Ruzgarnotpad;
    public GameObject FeedbackPositive3;
    public GameObject FeedbackPanelTrue;
    public GameObject FeedbackPanelFalse;
    
    public GameObject kronometre;
    public TextMeshProUGUI kronometreText;
    public TMP_Dropdown ruzgarSoru;

    public TMP_Dropdown birinciSoru;
    public TMP_Dropdown ikinciSoru;
    public TMP_Dropdown ucuncuSoru;

    public TextMeshProUGUI dialogueText;
    public string[] Activity3SceneDialogues;
    public int SceneID;


    private float startTime;
    private float elapsedTime;
    private bool isCarMoving;
    /// <summary>
    /// Start shows fixed text rather than Activity3SceneDialogues[0] and hides only the back
    /// button; every other object keeps its editor state.
    /// </summary>
    void Start()
    {
        dialogueText.text = " Şimdi karşımıza yine iki sokak çıktı ve birini  seçmemiz gerekiyor. Işınlanma için doğru yoldayız.";

        Geributton.SetActive(false);


    }

    public void DevambuttonClicked()
    {

        // SceneID is incremented before the bounds check, so one click past the last entry swaps
        // to Activity4Scene and leaves SceneID one past the end.
        SceneID += 1;
        if (SceneID < Activity3SceneDialogues.Length)
        {
            dialogueText.text = Activity3SceneDialogues[SceneID];

            if(SceneID == 1)
            {
                Geributton.SetActive(true);
            }
            if(SceneID == 2)
            {
                balloon.SetActive(true);
                helpbutton.SetActive(true);
            }
            // Step 3 hides both navigation buttons while the balloon button appears. Nothing in
            // this class shows Devambutton again.
            if (SceneID == 3)
            {
                balloonbutton.SetActive(true);
               
                Devambutton.SetActive(false);
                Geributton.SetActive(false);
            }
            if(SceneID == 4)
            {
                ruzgaryonu.SetActive(true);
                car.SetActive(true);
                radar.SetActive(true);
   
            }
            if (SceneID == 5)
            {
                calistirbutton.SetActive(true);
                kronometre.SetActive(true);
                Devambutton.SetActive(false);

            }
            if (SceneID == 6)
            {
                notalmabutton.SetActive(true);
                redarrow.SetActive(true);
                Devambutton.SetActive(false);

            }
           

        }
        else
        {
            Activity3Scene.SetActive(false);
            Activity4Scene.SetActive(true);
        }
    }
    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID -= 1;
            dialogueText.text = Activity3SceneDialogues[SceneID];
            // Going back undoes only the back button at 0 and the balloon at 1; objects shown at
            // later steps stay visible.
            if (SceneID == 0)
            {
                Geributton.SetActive(false);

            }
            if (SceneID == 1)
            {
                balloon.SetActive(false);
            }
        }
    }
    public void balloonbuttonClicked()
    {
        // Invoke finds ActivateRuzgarnotpad by its name. Hiding balloonbutton right away keeps
        // repeated clicks from queuing more delayed calls.
        Invoke("ActivateRuzgarnotpad", 4f);
        balloonbutton.SetActive(false);
    }
    private void ActivateRuzgarnotpad()
    {
        Ruzgarnotpad.SetActive(true);
    }
    public void CalistirbuttonClicked()
    {
        startTime = Time.time;
        isCarMoving = true;
        // The six-second delay matches the stop threshold in Update, so the result button appears
        // as the clock freezes. Renaming ActivateSonucButton breaks this string-based call.
        Invoke("ActivateSonucButton", 6f);
        calistirbutton.SetActive(false);
    }

    
    void Update()
    {
        if (isCarMoving)
        {
            // For example, 2.347 seconds shows as "Geçen Süre: 2.35". The frame that crosses 6
            // seconds is still written, so the final reading is a little over 6.00.
            elapsedTime = Time.time - startTime;
            kronometreText.text = "Geçen Süre: " + elapsedTime.ToString("F2");

            // isCarMoving'i 6 saniye sonra False yapın
            if (elapsedTime >= 6f)
            {
                isCarMoving = false;
            }
        }
    }
    private void ActivateSonucButton()
    {
        sonucbutton.SetActive(true);
    }
    public void ruzgarkontrolClicked()
    {
        // The check compares the selected option's label, not its index, so editing that option's
        // text in the editor changes the result. The panel needs at least two children carrying
        // TextMeshProUGUI, in title-then-body order.
        if(ruzgarSoru.options[ruzgarSoru.value].text == "SOL")
        {
            FeedbackPanelTrue.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Tebrikler!";
            FeedbackPanelTrue.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Rüzgar gibi esip geçelim!!";
            FeedbackPanelTrue.GetComponent<Image>().color = Color.green;
            FeedbackPanelTrue.SetActive(true);
        }
        else
        {
            // FeedbackPanelFalse is also filled by kontroletClicked with other text, so each call
            // rewrites both texts and the color before showing it.
            FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Bir hata yaptık gibi!";
            FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Tekrar düşünmeye ne dersin?";
            FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse.SetActive(true);
        }
    }
    
    public void kontroletClicked()
    {
        //DropDown menülerindeki seçimi al
        string birinciSoru = this.birinciSoru.options[this.birinciSoru.value].text;
        string ikinciSoru = this.ikinciSoru.options[this.ikinciSoru.value].text;
        string ucuncuSoru = this.ucuncuSoru.options[this.ucuncuSoru.value].text;


        // Doğru cevaplarla seçimi karşılaştır
        if ((birinciSoru == "HAVA" && ikinciSoru == "KUVVET" && ucuncuSoru == "ARTTI"))
        {
            FeedbackPositive3.SetActive(true);
        }
        else
        {
            FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Hadi bir ipucu!";
            FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Balonun yerini değiştirme nedeni ona doğru uygulanan bir güç. Beton yol ve rüzgarlı yol sürelerini karşılaştırabilirsin";
            FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse.SetActive(true);
        }
    }
    /// <summary>
    /// This is the same exit as stepping past the last dialogue.
    /// </summary>
    public void kapatbuttonClicked()
    {
        Activity3Scene.SetActive(false);
        Activity4Scene.SetActive(true);
    }
}
