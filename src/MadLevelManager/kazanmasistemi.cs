/*
 * Detects the player reaching a trigger tagged win. It then pauses the game, silences every active
 * AudioSource, swaps the gameplay UI for the win panel, requests an interstitial and records the
 * current level as completed in the MadLevel profile.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
namespace MadLevelManager
{
    public class kazanmasistemi : MonoBehaviour {
        public bool completeLevel;
        public int starsCount;
        public GameObject ayarekrani;
        public GameObject kazanmaekrani;
        public GameObject sayac;
        public GameObject engel;
        void OnTriggerEnter(Collider col)
        {
            if (col.gameObject.tag == "win")
            {
                // Setting timeScale to 0 stops scaled deltaTime, so countdowns that use it freeze,
                // but Update and coroutines still run.
                Time.timeScale = 0;
                AudioSource[] audioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
                foreach (AudioSource audioS in audioSources)
                {
                    audioS.volume = 0;
                }
               

                kazanmaekrani.SetActive(true);
                ayarekrani.SetActive(false);
                engel.SetActive(false);
                sayac.SetActive(false);
                SendMessage("ReklamAc", true);
                MadLevelProfile.SetCompleted(MadLevel.currentLevelName, true);
            


        }
           
            else
                Time.timeScale = 1;
            
        }
    }
}
