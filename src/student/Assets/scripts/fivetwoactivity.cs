/*
 * Runs the box-pushing scene of Activity 5. SceneID steps through Activity5Scene2Dialogues, and at
 * some indices forward navigation is hidden until an action button brings it back.
 * OnNbuttonClicked brings it back at once and YirmiNbuttonClicked after 4 seconds through Invoke.
 * onaylabuttonClicked grades the box question by the selected option text, and moving past the
 * last dialogue hands over to Activity5Scene3.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class fivetwoactivity : MonoBehaviour
{
    public GameObject Activity5Scene2;
    public GameObject Activity5Scene3;
    public GameObject garajicibg;
    public GameObject lastikci;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject box1, box2, arrow;
    public GameObject OnNbutton;
    public GameObject YirmiNbutton;
    public GameObject onaylabutton;
    public GameObject kutunotpad;
    public GameObject FeedbackPanelTrue;
    public GameObject FeedbackPanelFalse;
    public GameObject surtunmeinfo;
    public TMP_Dropdown boxSoru;
    public TextMeshProUGUI dialogueText;
    public string[] Activity5Scene2Dialogues;

    public int SceneID;
  
    private void Start()
    {
        dialogueText.text = " Burada yerin sürtünmesi 15 N. Şimdi kutuyu 20 N ile ittirelim";
    }
    public void DevambuttonClicked()
    {
        SceneID = SceneID + 1;

        if (SceneID < Activity5Scene2Dialogues.Length)
        {
            dialogueText.text = Activity5Scene2Dialogues[SceneID];
            // Index 2 replaces box1 with box2 and shows the 10 N button and the arrow; Devambutton
            // comes back only through OnNbuttonClicked.
            if (SceneID == 2) { 
                box1.SetActive(false);
                box2.SetActive(true);
                OnNbutton.SetActive(true);
                arrow.SetActive(true);
                Devambutton.SetActive(false);
                
            }
            if (SceneID == 3) {
                kutunotpad.SetActive(true);
                Devambutton.SetActive(false);
            }
            // The back button appears only at index 4, and GeributtonClicked hides it again on
            // reaching 3, so the player can step back just one line.
            if(SceneID == 4) { Geributton.SetActive(true); }

        }

        else
        {
            Activity5Scene2.SetActive(false);
            Activity5Scene3.SetActive(true);
        }
        
    }
    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID = SceneID - 1;
            dialogueText.text = Activity5Scene2Dialogues[SceneID];
            if (SceneID == 3) { Geributton.SetActive(false); }
        }
        
    }

    public void onaylabuttonClicked()
    {
        // The answer is matched on the option label, so "SABİT KALIR" must be spelled in the
        // dropdown exactly this way.
        if (boxSoru.options[boxSoru.value].text == "SABİT KALIR")
        {
            FeedbackPanelTrue.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Tebrikler!";
            FeedbackPanelTrue.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Kutuyu hareket ettirmek için sürtünme kuvvetinde fazla kuvvet uygulanmalı!!";
            FeedbackPanelTrue.GetComponent<Image>().color = Color.green;
            FeedbackPanelTrue.SetActive(true);
        }
        else
        {
            FeedbackPanelFalse.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Bir hata yaptık gibi!";
            FeedbackPanelFalse.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "Kutuya 10 N kuvvet uyguluyoruz, sol üstte yer alan bilgiye bakmayı da unutma";
            FeedbackPanelFalse.GetComponent<Image>().color = Color.red;
            FeedbackPanelFalse.SetActive(true);
        }
    }
    public void OnNbuttonClicked()
    {
        
        OnNbutton.SetActive(false);
        Devambutton.SetActive(true);
        arrow.SetActive(false);
    }
    

    public void YirmiNbuttonClicked()
    {
        YirmiNbutton.SetActive(false);
        arrow.SetActive(false);
        // The string must name ActivateDevambutton exactly, since Invoke finds the method by name
        // when the 4 seconds are up.
        Invoke("ActivateDevambutton", 4f);
    }
    private void ActivateDevambutton()
    {
        Devambutton.SetActive(true);
    }
    
    void Update()
    {

    }
}
