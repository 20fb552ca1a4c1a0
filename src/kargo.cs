/*
 * Treats entering a trigger tagged zemin as failure. Time is paused, all active audio is muted,
 * the EngelS panel is shown with the win, settings and counter objects hidden, and an interstitial
 * is requested through ReklamAc.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

public class kargo : MonoBehaviour
{
    public bool completeLevel;
    public int starsCount;
    public GameObject ayarekrani;
    public GameObject kazanmaekrani;
    public GameObject sayac;
    public GameObject EngelS;
    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "zemin")
        {
            Time.timeScale = 0;
            // FindObjectsOfType returns only active AudioSources, so ones enabled later keep their
            // volume.
            AudioSource[] audioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
            foreach (AudioSource audioS in audioSources)
            {
                audioS.volume = 0;
            }
            EngelS.SetActive(true);
            kazanmaekrani.SetActive(false);
            ayarekrani.SetActive(false);
            sayac.SetActive(false);
            SendMessage("ReklamAc", true);
        }

        else
            Time.timeScale = 1;
    }
}
