/*
 * Opens and closes the settings panel and picks quality by index into the project's quality level
 * list, where 0 is the first entry.
 */
using UnityEngine.Rendering;
using UnityEngine;
using UnityEngine.SceneManagement;

public class kaliteayar : MonoBehaviour {
    public GameObject ayarpaneli;
    public void exitayar()
    {
       ayarpaneli.SetActive(false);
    }
    public void exitac()
    {
        ayarpaneli.SetActive(true);
        // Opening settings also requests an interstitial through ReklamAc on this GameObject.
        SendMessage("ReklamAc", true);
    }
	public void endusuk()
    {
        QualitySettings.SetQualityLevel(0);
    }
    public void orta()
    {
        QualitySettings.SetQualityLevel(2);
    }
    public void yuksek()
    {
        QualitySettings.SetQualityLevel(5);
    }
}
