/*
 * Runs one scene of a step-by-step lesson. A forward button moves an index through a dialogue
 * array and, at certain indices, shows the car, radar, stopwatch and other controls, while a back
 * button moves the index down. Starting the run begins a stopwatch that Update redraws each frame
 * for seven seconds, and a delayed call shows the result button at the same mark. A check method
 * compares three dropdown answers and opens either a success panel or a red hint panel. Passing
 * the last dialogue, or closing, hides this scene and shows the next activity.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class twoactivity2 : MonoBehaviour
{
    public GameObject Activity2Scene2;
    public GameObject Activity3Scene;
    public GameObject betonyolbg;
    public GameObject suyolbg;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject car;
    public GameObject radar;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject helpbutton;
    public GameObject calistirbutton;
    public GameObject kumsaatibutton;
    
    public GameObject sonucbutton;
    
    public GameObject notalmabutton;

    public GameObject redarrow;
    public GameObject FeedbackPositive2;
    public GameObject FeedbackPanelFalse;

    public GameObject kronometre;
    public TextMeshProUGUI kronometreText;
    
    public TMP_Dropdown birinciSoru;
    public TMP_Dropdown ikinciSoru;
    public TMP_Dropdown ucuncuSoru;
    
    public TextMeshProUGUI dialogueText2;
    public string[] Activity2Scene2Dialogues;
    
    /// <summary>
    /// Index into Activity2Scene2Dialogues that both navigation buttons share.
    /// </summary>
    public int SceneID;

    private float startTime;
    private float elapsedTime;
    private bool isCarMoving;

    void Start()
    {
        
        // The opening line is set here rather than taken from the array, so element 0 only appears
        // when stepping back to it.
        dialogueText2.text= " Evet burada da aynı bir önceki sokak gibi betondan yapılmış bir yol var.";
        
        car.SetActive(false);
        radar.SetActive(false);
        Geributton.SetActive(false);
    }

    public void DevambuttonClicked()
    {
        
        // The index is raised before the bounds check. With five dialogues, the click that makes
        // it 5 switches scenes instead of showing text.
        SceneID++;

        if (SceneID < Activity2Scene2Dialogues.Length)
        {
            dialogueText2.text = Activity2Scene2Dialogues[SceneID];
            
            if (SceneID == 1) // Geri dön butonu birinci diyaloğa geldiğinde
            {
                Geributton.SetActive(true);
            }

            // Both navigation buttons are hidden here, so the lesson can only go on through the
            // run and help controls shown at this step.
            if (SceneID == 2)
            {
                car.SetActive(true);
                radar.SetActive(true);
                calistirbutton.SetActive(true);
                kronometre.SetActive(true);
                Devambutton.SetActive(false);
                Geributton.SetActive(false);
                helpbutton.SetActive(true);
                

            }

            if (SceneID == 3)
            {
                kumsaatibutton.SetActive(true);
            }

            if (SceneID == 6)
            {
                notalmabutton.SetActive(true);
                kronometre.SetActive(false);
                redarrow.SetActive(true);
                Devambutton.SetActive(false);
            }
        }
        else
        {
            Activity2Scene2.SetActive(false);
            Activity3Scene.SetActive(true);
        }
    }

    public void GeributtonClicked()
    {
        // This guard keeps the index at zero or above. No upper check is needed because forward
        // moves past the end only when switching scenes.
        if (SceneID > 0)
        {
            SceneID--;
            dialogueText2.text = Activity2Scene2Dialogues[SceneID];


            if (SceneID == 0) // Eğer geriye dönüldüğünde geri dön butonu devre dışı kalmalı
            {
                Geributton.SetActive(false);
            }

            if (SceneID == 3)
            {
                kumsaatibutton.SetActive(false);
            }
        }
    }

    public void CalistirbuttonClicked()
    {
        // This click time is the start point that Update measures from.
        startTime = Time.time;
        isCarMoving = true;

        // The seven-second delay matches the stop threshold in Update, so the result button
        // appears as the stopwatch stops.
        Invoke("ActivateSonucButton", 7f);
        calistirbutton.SetActive(false);
    }

    void Update()
    {
        if (isCarMoving)
        {
            elapsedTime = Time.time - startTime;
            kronometreText.text = "Geçen Süre: " + elapsedTime.ToString("F2");

            // Updates happen once per frame, so the last shown time can be a little above 7.00,
            // for example 7.02.
            if (elapsedTime >= 7f)
            {
                isCarMoving = false;
            }
        }
    }

    void ActivateSonucButton()
    {
        sonucbutton.SetActive(true);
    }

    public void kontroletClicked()
    {
        // The check reads each selected option's label text, so the answers must match those
        // labels exactly, including case.
        string secili1 = birinciSoru.options[birinciSoru.value].text;
        string secili2 = ikinciSoru.options[ikinciSoru.value].text;
        string secili3 = ucuncuSoru.options[ucuncuSoru.value].text;

        // Doğru seçeneklerin kontrolü
        if (secili1 == "SU" && secili2 == "UZUN" && secili3 == "AZ")
        {
            FeedbackPositive2.SetActive(true);
        }
        else
        {
            // The first and second children of the panel must each carry a TextMeshProUGUI, used
            // for the title and the hint body.
            FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Hadi bir ipucu!";
            FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Sürtünme artarsa yolculuk süresi de artar. Yolculuk kısa sürdüyse sürtünme az olmuş demektir";
            FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse.SetActive(true);
        }
    }
    public void kapatbuttonClicked()
    {
        // This is the same scene swap as at the end of the dialogues, letting the user leave
        // early.
        Activity2Scene2.SetActive(false);
        Activity3Scene.SetActive(true);
    }
}
