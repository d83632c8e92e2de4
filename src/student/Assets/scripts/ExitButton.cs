using UnityEngine;

public class ExitButton : MonoBehaviour
{  
    public void closeGame()
    {
        //If we are running in a standalone build of the game
        #if UNITY_STANDALONE
                 //Quit
                 Application.Quit();
        #endif
    }

}
