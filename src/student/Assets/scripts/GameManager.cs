/*
 * Moves the player from the main menu to the first activity by hiding one panel and showing the
 * next: menu, name entry, transition panel, introduction dialogue, then Activity1Scene. The
 * entered name is saved in PlayerPrefs under "isim" and read back whenever the greeting line is
 * built. SceneID indexes IntroductionSceneDialogues and moves with the forward and back buttons.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
//Main Menu Script
public class GameManager : MonoBehaviour
{
    public GameObject MenuCanvas;
    public GameObject namescene;
    public GameObject IsinlanmaScene;
    public GameObject IntroductionScene;
    public GameObject Activity1Scene;
    public GameObject FeedbackName;
    public TMP_InputField studentNameInput;
    public string studentName;
    public TextMeshProUGUI dialogueText;
    public string[] IntroductionSceneDialogues ;
    public int SceneID;


    public void MacerayaBaslaClicked()
    {
        MenuCanvas.SetActive(false);
        namescene.SetActive(true);

    }

    public void TamambuttonClicked()
    {
        // Names of zero or one character are rejected, so "A" shows the yellow feedback panel
        // while "Al" passes; spaces count as characters too.
        if (studentNameInput.text.Length <= 1)
        {
            Debug.Log("İsim girmediniz");
            // Child 0 receives the title and child 1 the message, so the feedback panel's child
            // order must not change.
            FeedbackName.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Hay aksi";
            FeedbackName.transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "İsmini doğru bir şekilde yazabilir misin lütfen";
            FeedbackName.GetComponent<Image>().color = Color.yellow;
            FeedbackName.SetActive(true);

            return;
        }

        PlayerPrefs.SetString("isim", studentNameInput.text);
        studentName = studentNameInput.text;
        namescene.SetActive(false);
        IsinlanmaScene.SetActive(true);
    }
    public void ilericlicked()
    {
        IsinlanmaScene.SetActive(false);
        dialogueText.text = " Merhaba " + PlayerPrefs.GetString("isim") + "! Ben Sebastian, bir anda kendini burada bulduğunun farkındayım";
        IntroductionScene.SetActive(true);
    }
    public void DevambuttonClicked()
    {
        // Moving past the last index ends the dialogue: with three lines, SceneID going from 2 to
        // 3 hides the introduction and opens Activity1Scene.
        SceneID = SceneID + 1;
        actionCheck();
  
        if (SceneID >= IntroductionSceneDialogues.Length)
        {
            IntroductionScene.SetActive(false);
            Activity1Scene.SetActive(true);

        }
        else
        {
            dialogueText.text = IntroductionSceneDialogues[SceneID];
        }
    }

    public void GeributtonClicked()
    {
        if (SceneID > 0)
        {
            SceneID = SceneID - 1;
            dialogueText.text = IntroductionSceneDialogues[SceneID];
            // actionCheck runs after the array text is assigned, so returning to index 0 replaces
            // that text with the greeting built from the saved name.
            actionCheck();
        }
        
    }
    public void actionCheck()
    {
        if(SceneID == 0)
        {
            dialogueText.text = " Merhaba " + PlayerPrefs.GetString("isim") + "! Ben Sebastian, bir anda kendini burada bulduğunun farkındayım";
        }
        
    }
}
