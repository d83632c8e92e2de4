/*
 * Steps the second activity's dialogue by the index in SceneID and shows or hides scene objects at
 * fixed steps. It also runs one timed car trial. DevambuttonClicked moves forward through
 * Activity2SceneDialogues and GeributtonClicked moves back. A forward click past the last entry
 * swaps Activity2Scene for Activity2Scene2. CalistirbuttonClicked records startTime and sets
 * isCarMoving, which Update uses to refresh the stopwatch each frame. After five seconds a delayed
 * call shows the result button.
 */
using UnityEngine;
using TMPro;

using UnityEngine.UI;

public class twoactivity : MonoBehaviour
{
    public GameObject Activity2Scene;
    public GameObject Activity2Scene2;
    public GameObject betonyolbg;
    public GameObject suyolbg;
    public GameObject Sebs;
    public GameObject Professor;
    public GameObject car;
    public GameObject radar;
    public GameObject Devambutton;
    public GameObject Geributton;
    public GameObject calistirbutton;
    public GameObject kumsaatibutton;
    public GameObject sonucbutton;
    public GameObject helpbutton;
    public GameObject redarrow;
    public GameObject kronometre;
    public TextMeshProUGUI kronometreText;
    public TextMeshProUGUI dialogueText1;
    public string[] Activity2SceneDialogues;
    public int SceneID;


    private float startTime;
    private float elapsedTime;
    private bool isCarMoving;
       
    /// <summary>
    /// Start shows fixed opening text rather than entry 0 of the array, so stepping back to 0 later
    /// shows the array's entry instead. It also hides the car, radar and back button until their
    /// steps.
    /// </summary>
    void Start()
    {
        dialogueText1.text = " Şimdi olayımızı anlatıyorum dikkatli dinleyin beni. Maket arabanın tüm yolu en hızlı şekilde gitmesi gerekiyor. Elimdeki butona bastığımda araba en yüksek hızda fırlatılıp çalışacak";
        car.SetActive(false);
        radar.SetActive(false);
        Geributton.SetActive(false);
        

    }

    public void DevambuttonClicked()
    {

        // SceneID is incremented before the bounds check. With 9 dialogues and SceneID at 8, it
        // becomes 9, fails the check, and the panels swap; SceneID then stays at 9.
        SceneID += 1;
        if (SceneID < Activity2SceneDialogues.Length)
        {
            dialogueText1.text = Activity2SceneDialogues[SceneID];
            
            if(SceneID == 1)
            {
                Geributton.SetActive(true);
            }
            if(SceneID == 4)
            {
                car.SetActive(true);
            }
            if(SceneID == 5)
            {
                radar.SetActive(true);
            }
            // Step 6 hides both navigation buttons while the run button and stopwatch appear.
            // Nothing in this class shows Devambutton again.
            if(SceneID == 6)
            {
                calistirbutton.SetActive(true);
                kronometre.SetActive(true);
                Devambutton.SetActive(false);
                Geributton.SetActive(false);
                helpbutton.SetActive(true);
                
            }
            if(SceneID == 7)
            {
                kumsaatibutton.SetActive(true);
                redarrow.SetActive(true);
            }
            if(SceneID == 8)
            {
                redarrow.SetActive(false);
            }

        }
        else
        {
            Activity2Scene.SetActive(false);
            Activity2Scene2.SetActive(true);
        }
    }
    public void GeributtonClicked()
    {
        // The guard keeps the index from going below 0. Only the steps back to 0, 3 and 4 undo
        // objects that were shown on the way forward.
        if (SceneID > 0)
        {
            SceneID -= 1;
            dialogueText1.text = Activity2SceneDialogues[SceneID];
            if (SceneID == 0)
            {
                Geributton.SetActive(false);
            }
            if(SceneID == 3)
            {
                car.SetActive(false);
            }
            if(SceneID == 4)
            {
                radar.SetActive(false);
            }
        }
    }
    public void CalistirbuttonClicked()
    {
        // Invoke finds ActivateSonucButton by its name, so renaming that method breaks the delayed
        // call without a compile error. The five-second delay matches the stopwatch stop in
        // Update.
        startTime = Time.time;
        isCarMoving = true;
        Invoke("ActivateSonucButton", 5f);
        calistirbutton.SetActive(false);
    }

    void Update()
    {
        if (isCarMoving)
        {
            // Elapsed time is measured from startTime, and F2 rounds it to two decimals, e.g.
            // 3.456 shows as 3.46. The frame that crosses 5 seconds still writes its value, so the
            // last shown time is slightly above 5.00.
            elapsedTime = Time.time - startTime;
            kronometreText.text = "Geçen Süre: " + elapsedTime.ToString("F2");

            // isCarMoving'i 5 saniye sonra False yapın
            if (elapsedTime >= 5f)
            {
                isCarMoving = false;
            }
        }
        }

        private void ActivateSonucButton()
        {
        sonucbutton.SetActive(true);
        }
    
}
