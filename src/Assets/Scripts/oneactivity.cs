/*
 * Runs the first activity: SceneID steps through Activity1SceneDialogues, and three checks test
 * the player on dynamometer readings. onaylabuttonClicked compares the text field with a fixed
 * answer. kontroletClicked accepts two orderings of three dropdown labels, and kontrolet2Clicked
 * checks one more dropdown. On success each check shows a feedback panel and hides the finished
 * notepad; on failure it fills a panel's title, body and red color. Past the last dialogue
 * Activity1Scene is swapped for Activity2Scene.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class oneactivity : MonoBehaviour
{
    public GameObject Activity1Scene;
    public GameObject Activity2Scene;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject ikilidinamo;
    public GameObject üclüdinamo;
    public GameObject notepad1;
    public GameObject notepad2;
    public GameObject notepad3;
    public TMP_InputField answerInputField;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject FeedbackPanel1True;
    public GameObject FeedbackPanel1False;
    public GameObject FeedbackPanel2True;
    public GameObject FeedbackPanel2False;
    public GameObject FeedBackPositive;
    public GameObject FeedbackPanel3False;
    public GameObject helpbutton;
    public GameObject helppanel;
    public TMP_Dropdown birinciSoru;
    public TMP_Dropdown ikinciSoru;
    public TMP_Dropdown ucuncuSoru;
    public TMP_Dropdown dorduncuSoru;
    public TextMeshProUGUI dialogueText;
    public string[] Activity1SceneDialogues;
    public int SceneID;
    /// <summary>
    /// Start hides notepad1, the three-part dynamometer, Professor and the back button; notepad1 is
    /// shown at step 2.
    /// </summary>
    void Start()
    {
        dialogueText.text = "Güzel haberlerim var! Bu aşamadan sonra profesör bize katılacak. Onu daha fazla bekletmeden başlayalım mı? İlk dinamometrede ağırlık asılmamış ve dinamometrede hiç çubuk gözükmediğinden 0 N ölçülmüş.";
        notepad1.SetActive(false);
        üclüdinamo.SetActive(false);
        Professor.SetActive(false);
        Geributton.SetActive(false);

    }

    public void DevambuttonClicked()
    {
        // SceneID is incremented before the check, so one click past the last entry swaps scenes.
        SceneID += 1;
        if (SceneID < Activity1SceneDialogues.Length)
        {
            dialogueText.text = Activity1SceneDialogues[SceneID];
            if (SceneID == 1)
            {
                Geributton.SetActive(true);
                helpbutton.SetActive(true);
            }
            
            // Step 2 hides Sebs and both navigation buttons while notepad1 is open. Nothing in
            // this class shows Devambutton or Sebs again.
            if(SceneID == 2)
            {
                Sebs.SetActive(false);
                notepad1.SetActive(true);
                Devambutton.SetActive(false);
                Geributton.SetActive(false);

            }
            if(SceneID == 3)
            {
                Geributton.SetActive(true);
            }

            
        }
        else
        {
            Activity1Scene.SetActive(false);
            Activity2Scene.SetActive(true);
        }
    }

    public void onaylabuttonClicked()
    {
            //Kullanıcının girdiği kodu kontrol et
            if (answerInputField.text == "4")
            {
                FeedbackPanel1True.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Tebrikler!";
                FeedbackPanel1True.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Bu aşamayı başarıyla geçtin. Seni direksiyonun başında görür gibiyim";

                FeedbackPanel1True.GetComponent<Image>().color = Color.green;
                FeedbackPanel1True.SetActive(true);
                // On success the two-part dynamometer and first notepad are hidden. The failure
                // branch leaves them visible so the player can retry.
                ikilidinamo.SetActive(false);
                notepad1.SetActive(false);
            }
            else
            {
                FeedbackPanel1False.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Üzgünüm...";
                FeedbackPanel1False.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Çubuklara dikkat edebilir misin? Her çubuk 1 N ölçüyor gibi duruyor";
                FeedbackPanel1False.GetComponent<Image>().color = Color.red;
                FeedbackPanel1False.SetActive(true);
            }
    }
    public void kontroletClicked()
    {
        //DropDown menülerindeki seçimi al
        string birinciSoru = this.birinciSoru.options[this.birinciSoru.value].text;
        string ikinciSoru = this.ikinciSoru.options[this.ikinciSoru.value].text;
        string ucuncuSoru = this.ucuncuSoru.options[this.ucuncuSoru.value].text;
        

        // Doğru cevaplarla seçimi karşılaştır
        if ((birinciSoru == "C" && ikinciSoru == "A" && ucuncuSoru == "B") ||
            (birinciSoru == "C" && ikinciSoru == "B" && ucuncuSoru == "A"))
        {
            FeedbackPanel2True.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Tebrikler!";
            FeedbackPanel2True.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Bu aşamayı da başarıyla geçtin. Galiba ehliyet geliyor!";
            FeedbackPanel2True.GetComponent<Image>().color = Color.green;
            FeedbackPanel2True.SetActive(true);
            üclüdinamo.SetActive(false);
            notepad2.SetActive(false);
            üclüdinamo.SetActive(true);
        }
        else
        {
            FeedbackPanel2False.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Olmadı ama tekrar deneriz!";
            FeedbackPanel2False.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Dinamometredeki renkli bölmeleri sayabilirsin.Ağırlık arttıkça bölme sayısı da artıyor!";
            FeedbackPanel2False.GetComponent<Image>().color = Color.red;
            FeedbackPanel2False.SetActive(true);
        }
    }
    public void kontrolet2Clicked()
    {

        // This label is lowercase, unlike the uppercase labels in kontroletClicked, and the
        // comparison is case-sensitive. Success also hides the back button.
        string dorduncuSoru = this.dorduncuSoru.options[this.dorduncuSoru.value].text;

        if( dorduncuSoru == "artar")
        {
            FeedBackPositive.SetActive(true);
            üclüdinamo.SetActive(false);
            notepad3.SetActive(false);
            Geributton.SetActive(false);

        }
        else
        {
            FeedbackPanel3False.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Üzgünüm...";
            FeedbackPanel3False.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Renkli bölme sayılarını sayarak bu işi halledebilirsin. Asılan cisim ağırsa yay daha da uzar";
            FeedbackPanel3False.GetComponent<Image>().color = Color.red;
            FeedbackPanel3False.SetActive(true);
        }
    }
    public void GeributtonClicked()
    {
        // The guard keeps the index at 0 or above. At 0 both the back and help buttons are hidden,
        // reversing what step 1 showed.
        if(SceneID > 0)
        {
            SceneID -= 1;
            dialogueText.text = Activity1SceneDialogues[SceneID];
            if(SceneID == 0)
            {
                Geributton.SetActive(false);
                helpbutton.SetActive(false);
            }
        }
    }
}
