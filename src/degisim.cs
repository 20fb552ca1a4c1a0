/*
 * Switches between two UI panel groups so exactly one is active: araba shows silahpanelleri, and
 * silah shows arabapanelleri.
 */
using UnityEngine;

public class degisim : MonoBehaviour {
    public GameObject arabapanelleri;
    public GameObject silahpanelleri;

    public void araba()
    {
        arabapanelleri.SetActive(false);
        silahpanelleri.SetActive(true);
    }
    public void silah()
    {
        silahpanelleri.SetActive(false);
        arabapanelleri.SetActive(true);
    }
}
