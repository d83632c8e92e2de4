/*
 * Steps through the Activity 5 intro dialogue with forward and back buttons, using SceneID as the
 * index into Activity5SceneIntroDialogues. Some indices toggle extra objects: the back button
 * appears from index 1 and Lastikci from index 4. Moving past the last index swaps this intro
 * panel for Activity5Scene1.
 */
using UnityEngine;
using TMPro;

public class fiveintro : MonoBehaviour
{
    public GameObject Activity5SceneIntro;
    public GameObject Activity5Scene1;
    public GameObject sokakbg;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject Lastikci;
    public GameObject car;
    public GameObject Devambutton;
    public GameObject Geributton;

    public TextMeshProUGUI dialogueText;
    public string[] Activity5SceneIntroDialogues;

    public int SceneID;
    
    private void Start()
    {
        // Start writes the opening line directly, so index 0 of the array is shown only when the
        // back button returns to it.
        dialogueText.text = " Şu ana kadar hangi yollardan gideceğimizi bulduk.\r\nGerçekten çok iyi gidiyoruz takım.";
        Geributton.SetActive(false);
      
    }
    public void DevambuttonClicked()
    {
        SceneID = SceneID + 1;

        if (SceneID < Activity5SceneIntroDialogues.Length)
        {
            dialogueText.text = Activity5SceneIntroDialogues[SceneID];
            if (SceneID == 1) { Geributton.SetActive(true); }
            if(SceneID == 4) { Lastikci.SetActive(true); }
        }

        else
        {
            Activity5SceneIntro.SetActive(false);
            Activity5Scene1.SetActive(true);
        }
    }

    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID = SceneID - 1;
            dialogueText.text = Activity5SceneIntroDialogues[SceneID];
            if (SceneID == 0) { Geributton.SetActive(false); }
            if (SceneID == 3) { Lastikci.SetActive(false); }
        }   
    }
    void Update()
    {

    }

}
