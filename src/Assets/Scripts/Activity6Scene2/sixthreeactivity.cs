/*
 * Steps a closing dialogue through Activity6Scene3Dialogues by SceneID and shows a reward panel at
 * step 4, hiding the forward button there. Past the last entry a forward click only advances
 * SceneID; nothing else changes. Going back from step 4 hides the panel and restores the forward
 * button.
 */
using UnityEngine;
using TMPro;

using UnityEngine.UI;

public class sixthreeactivity : MonoBehaviour
{
    public GameObject Sebs;
    public GameObject Professor;

    public GameObject odulpanel;

    public GameObject textbox;

    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject sokakbg;

    
    public TextMeshProUGUI dialogueText;
    public string[] Activity6Scene3Dialogues;
    public int SceneID;
    
    void Start()
    {
        // Start shows fixed text, not entry 0 of the array.
        dialogueText.text = " Hangi yolları en hızlı şekilde nasıl gideceğimizi hep beraber öğrendik";

        Geributton.SetActive(false);


    }

    public void DevambuttonClicked()
    {

        // There is no else branch, so clicks past the end only keep raising SceneID.
        SceneID += 1;
        if (SceneID < Activity6Scene3Dialogues.Length)
        {
            dialogueText.text = Activity6Scene3Dialogues[SceneID];

            if(SceneID == 1)
            {
                Geributton.SetActive(true);
            }

           if( SceneID == 4)
            {
                odulpanel.SetActive(true);
                Devambutton.SetActive(false);
            }

        }
       
    }
    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID -= 1;
            dialogueText.text = Activity6Scene3Dialogues[SceneID];
            if (SceneID == 0)
            {
                Geributton.SetActive(false);

            }
            if (SceneID == 3)
            {
                odulpanel.SetActive(false);
                Devambutton.SetActive(true);
            }
            // This runs when going back from step 5 to 4. It re-shows the panel and hides forward,
            // just as the forward path does at step 4.
            if(SceneID == 4)
            {
                odulpanel.SetActive(true);
                Devambutton.SetActive(false);
            }
        }
    }
    void Update()
    {
    }

}
