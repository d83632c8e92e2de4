/*
 * Runs the first Activity 5 scene, a door puzzle. Forward and back buttons step SceneID through
 * Activity5Scene1Dialogues and switch backgrounds and props, and at some steps action buttons take
 * over the flow. At index 2 both navigation buttons are hidden and OnNbutton is shown; at index 3
 * the oil prop and yagidokbutton appear. The oil button leads to OnNbutton2, which opens the door
 * and shows gecisbutton. Both gecisbutton and moving past the last dialogue open Activity5Scene2.
 */
using UnityEngine;
using TMPro;

public class fiveoneactivity : MonoBehaviour
{

    public GameObject Activity5Scene1;
    public GameObject Activity5Scene2;
    public GameObject garajonubg;
    public GameObject garajicibg;
    public GameObject lastikci;
    public GameObject kapalikapi;
    public GameObject kapalikapiyagli;
    public GameObject acikkapi;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject OnNbutton;
    public GameObject OnNbutton2;
    public GameObject yagidokbutton;
    public GameObject SurtunmeFeedback;
    public GameObject yag;
    public GameObject kapatbutton;
    public GameObject gecisbutton;
    public TextMeshProUGUI dialogueText;
    public string[] Activity5Scene1Dialogues;

    public int SceneID;

    
    private void Start()
    {
        dialogueText.text = "Burası benim garajım. Burada pek çok oda ve çalışma alanı var. Hadi içeri geçelim";
        Geributton.SetActive(false);
    }
    public void DevambuttonClicked()
    {
        SceneID = SceneID + 1;

        if (SceneID < Activity5Scene1Dialogues.Length)
        {
            dialogueText.text = Activity5Scene1Dialogues[SceneID];
            // Index 1 switches from the outside background to the inside one and shows the closed
            // door; GeributtonClicked undoes exactly these changes when SceneID returns to 0.
            if (SceneID == 1) { 
                Geributton.SetActive(true);
                garajicibg.SetActive(true);
                garajonubg.SetActive(false);
                kapalikapi.SetActive(true);
                Devambutton.SetActive(true);
            }
            if (SceneID == 2)
            {
                // With both navigation buttons hidden here, the flow goes on only after
                // kapatbuttonClicked turns Devambutton back on.
                Devambutton.SetActive(false);
                Geributton.SetActive(false);
                OnNbutton.SetActive(true);
            }
            if (SceneID == 3)
            {
                yag.SetActive(true);
                yagidokbutton.SetActive(true);
                Devambutton.SetActive(false);
            }

        }

        else
        {
            Activity5Scene1.SetActive(false);
            Activity5Scene2.SetActive(true);
        }
       
    }

    public void OnNbuttonClicked()
    {
        SurtunmeFeedback.SetActive(true);
        OnNbutton.SetActive(false);
    }

    public void yagidokbuttonClicked()
    {
        // Swaps the plain closed door for the oiled one, so OnNbutton2 has the oiled version to
        // hide when the door opens.
        kapalikapi.SetActive(false);
        kapalikapiyagli.SetActive(true);
        OnNbutton2.SetActive(true);
        yagidokbutton.SetActive(false);
        dialogueText.text = " Kapıyı açmak için tekrar 10 N kuvvet uygulayalım";
    }
    public void gecisbuttonClicked()
    {
        Activity5Scene1.SetActive(false);
        Activity5Scene2.SetActive(true);
    }

    public void OnNbutton2Clicked()
    {
        OnNbutton2.SetActive(false) ;
        kapalikapiyagli.SetActive(false);
        acikkapi.SetActive(true);
        dialogueText.text = " Yağ döktükten sonra aynı kuvveti uygulayarak bu defa kapıyı açtın. Kutuyu alabiliriz bravo!";
        gecisbutton.SetActive(true);
        
    }
    public void kapatbuttonClicked()
    {
        Devambutton.SetActive(true) ;
    }


    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID = SceneID - 1;
            dialogueText.text = Activity5Scene1Dialogues[SceneID];
            if (SceneID == 0) {
                Geributton.SetActive(false);
                garajicibg.SetActive(false);
                garajonubg.SetActive(true);
                kapalikapi.SetActive(false);
                Devambutton.SetActive(true);
            }
        }   
    }

    void Update()
    {

    }
}
