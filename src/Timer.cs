/*
 * Counts a level time limit down each frame and shows it rounded. When it expires, it shows the
 * game-over menu, pauses time and mutes all active audio.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
    public float timeLeft;
    public Text text;
    public GameObject Oyunbitismenusu;
    public GameObject engelmenusu;
    public GameObject kazanmamenusu;
    public GameObject sayac;
    public GameObject ayar;
    void Update()
    {
        timeLeft -= Time.deltaTime;
        text.text = ("Time:" + Mathf.Round(timeLeft));
        if (timeLeft < 0)
        {
            Oyunbitismenusu.SetActive(true);
            ayar.SetActive(false);
            // With timeScale at 0, deltaTime is 0, so timeLeft stays negative and this branch
            // repeats every frame; while time remains, timeScale is forced back to 1 each frame.
            Time.timeScale = 0;
          
            AudioSource[] audioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
            foreach (AudioSource audioS in audioSources)
            {
                audioS.volume = 0;
            }
        }
          

        else
            Time.timeScale = 1;
    }
}
