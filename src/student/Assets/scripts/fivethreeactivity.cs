/*
 * Runs the last Activity 5 scene on an icy surface. The forward button steps SceneID through
 * Activity5Scene3Dialogues, and at set indices it shows props and hides itself until an action
 * button brings it back. The brake and chain buttons bring forward navigation back after a delay
 * through Invoke. Later steps show microscope views of the surfaces and a notepad of dropdown
 * questions. yuzeykontrolClicked and kontroletClicked grade the dropdowns by the selected option's
 * text, and both the close button and moving past the last dialogue open Activity6Scene1.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class fivethreeactivity : MonoBehaviour
{

    public GameObject Activity5Scene3;
    public GameObject Activity6Scene1;
    public GameObject garajicibg;
    public GameObject lastikci;
    public GameObject Devambutton;
    public GameObject zincirtakbutton;
    public GameObject frenyapbutton;
    public GameObject trafikisik;
    public GameObject microscope;
    public GameObject redcar;
    public GameObject redcar2;
    public GameObject zincir;
    public GameObject buzyuzey;
    public GameObject zinciryuzey;
    public GameObject yuzeynotpad;
    public GameObject yuzeyonaylabutton;
    public GameObject FeedbackPanelTrue;
    public GameObject FeedbackPanelFalse;
    public GameObject FeedbackPanelPositive5;
    public GameObject FeedbackPanelFalse5;
    public TMP_Dropdown yuzeySoru;
    public TMP_Dropdown birinciSoru;
    public TMP_Dropdown ikinciSoru;
    public TMP_Dropdown ucuncuSoru;
    public TextMeshProUGUI dialogueText;
    public string[] Activity5Scene3Dialogues;

    public int SceneID;
  
    private void Start()
    {
             
        dialogueText.text = " Burada zemin kar-buzdan oluşuyor. Aracın zamanında durup duramadığını test edeceğiz";
    }
    public void DevambuttonClicked()
    {
        SceneID = SceneID + 1;

        if (SceneID < Activity5Scene3Dialogues.Length)
        {
            dialogueText.text = Activity5Scene3Dialogues[SceneID];
            // Index 1 starts the braking test: forward navigation stays hidden until
            // frenyapbuttonClicked schedules its return.
            if (SceneID == 1) { 
                frenyapbutton.SetActive(true);
                Devambutton.SetActive(false);
                trafikisik.SetActive(true);
            }
            if (SceneID == 3){ 
                zincirtakbutton.SetActive(true);
                Devambutton.SetActive(false);
                zincir.SetActive(true);
                redcar.SetActive(false);
                redcar2.SetActive(true);
            }
            
            if (SceneID == 4) { 
                redcar.SetActive(false);
                redcar2.SetActive(true);
            }
            // Indices 5 to 7 switch the microscope views: the ice surface, then the chained
            // surface with the notepad, then neither; indices 6 and 7 both hide the forward
            // button.
            if (SceneID == 5) { 
                redcar2.SetActive(false);
                microscope.SetActive(true);
                buzyuzey.SetActive(true);
            }
            if (SceneID == 6) { 
                buzyuzey.SetActive(false);
                zinciryuzey.SetActive(true);
                yuzeynotpad.SetActive(true);
                Devambutton.SetActive(false);
            }
            if (SceneID == 7) { 
                zinciryuzey.SetActive(false);
                Devambutton.SetActive(false);
            }
        }

        else
        {
            Activity5Scene3.SetActive(false);
            Activity6Scene1.SetActive(true);
        }
    }
    public void frenyapbuttonClicked()
    {
        // Invoke looks up the method by its name string, so renaming ActivateDevamButton would
        // stop the button from coming back after the 4 second wait.
        Invoke("ActivateDevamButton", 4f);
        frenyapbutton.SetActive(false);
    }
    private void ActivateDevamButton()
    {
        Devambutton.SetActive(true);
    }
    public void zincirtakbuttonClicked()
    {
        Invoke("ActivateDevamButtonFromZincir", 3f);
        zincirtakbutton.SetActive(false);
        Devambutton.SetActive(true);
        zincir.SetActive(false);
    }
    private void ActivateDevamButtonFromZincir()
    {
        Devambutton.SetActive(true);
    }

    public void yuzeykontrolClicked()
    {
       // The check compares the option label, not its index, so the dropdown text must match
       // "PÜRÜZLÜ" exactly, including case and the Turkish letters.
       if(yuzeySoru.options[yuzeySoru.value].text == "PÜRÜZLÜ")
        {
            // Child 0 gets the title and child 1 the message; the panel's Image is tinted green
            // here and red in the other branch.
            FeedbackPanelTrue.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Tebrikler!";
            FeedbackPanelTrue.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Sürtünmeye neden olan etkeni biliyorsun!";
            FeedbackPanelTrue.GetComponent<Image>().color = Color.green;
            FeedbackPanelTrue.SetActive(true);
            
        }
        else
        {
            FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Tekrar düşünelim";
            FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Harekete engel olup sürtünmeye yol açan etkeni seçmelisin";
            FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse.SetActive(true);
            
        }
        
    }
   
    public void kontroletClicked()
    {
        string birinciSoruText = birinciSoru.options[birinciSoru.value].text;
        string ikinciSoruText = ikinciSoru.options[ikinciSoru.value].text;
        string ucuncuSoruText = ucuncuSoru.options[ucuncuSoru.value].text;

        // All three answers must match at once; any one wrong dropdown shows the hint panel
        // instead, and the player is not told which one was wrong.
        if (birinciSoruText == "ARTIRMAK" && ikinciSoruText == "PÜRÜZSÜZ" && ucuncuSoruText == "GEREKTİREN")
        {
            // Doğru cevap için hedef GameObject'i etkinleştir
            FeedbackPanelPositive5.SetActive(true);
        }
        else
        {
            FeedbackPanelFalse5.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Hadi bir ipucu!";
            FeedbackPanelFalse5.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Her yüzeyde sürtünmeye yol açan bir etken az da olsa vardır. Ayrıca sürtünme kuvveti etkileşim gerektirir";
            FeedbackPanelFalse5.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse5.SetActive(true);
        }
    }

    public void kapatbuttonClicked()
    {
        Activity5Scene3.SetActive(false);
        Activity6Scene1.SetActive(true);
    }

    void Update()
    {

    }
}
