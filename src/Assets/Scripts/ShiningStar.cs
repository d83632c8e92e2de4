using UnityEngine;
using TMPro;

public class ShiningStar : MonoBehaviour
{
    public GameObject ileriButton; // Kendi butonunuzu buraya ekleyin

    void Start()
    {

        // The button is hidden from the start; only activateDevamButton shows it.
        ileriButton.SetActive(false);
    }

    // Bu metodu oluştuğunda çağırın (mesela yanıt girildikten sonra)
    public void activateDevamButton()
    {
        ileriButton.SetActive(true);
    }
}
