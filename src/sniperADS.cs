/*
 * Unity component whose two public methods hide the dh object; baixarSniper also opens a store
 * listing.
 */
using UnityEngine;

[System.Serializable]
public class sniperADS : MonoBehaviour
{
    public GameObject dh;

    public virtual void Start()
    {
    }

    public virtual void baixarSniper()
    {
        dh.SetActive(false);
        // The market scheme link is handed to the platform, which opens the store page outside the
        // game.
        Application.OpenURL("market://details?id=com.example.sniperapp");
    }

    public virtual void fechar() => dh.SetActive(false);

    public virtual void Main()
    {
    }
}
