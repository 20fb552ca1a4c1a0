/*
 * Menu button handlers that load scenes by name, which must be listed in the build settings, or
 * open the store page. Two handlers also drop quality to the lowest level, and two activate the
 * load object.
 */
using UnityEngine.SceneManagement;
using UnityEngine;

public class giris : MonoBehaviour {

    public GameObject load;
    public void giris1()
    {
        Application.LoadLevel("Level Sec");
        QualitySettings.SetQualityLevel(0);
    }
    public void oyver()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.app");
    }
    public void serbet()
    {
       Application.LoadLevel("serbest");
        QualitySettings.SetQualityLevel(0);
    }
    public void uyari1()
    {
        Application.LoadLevel("uyari");
    }
    public void dorseli()
    {
        Application.LoadLevel("actrosdorse");
        load.SetActive(true);
    }
    public void dorse()
    {
        load.SetActive(true);
        Application.LoadLevel("actros");
    }
}
