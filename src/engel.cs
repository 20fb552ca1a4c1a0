/*
 * On entering a trigger tagged Engel, pauses time, mutes every active AudioSource and shows the
 * EngelS panel while hiding the win, settings and counter objects. Any other trigger sets
 * timeScale back to 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class engel : MonoBehaviour
{
    public bool completeLevel;
    public int starsCount;
    public GameObject ayarekrani;
    public GameObject kazanmaekrani;
    public GameObject sayac;
    public GameObject EngelS;
    
       void OnTriggerEnter(Collider col)
       {
        if (col.gameObject.tag == "Engel")
        {
            Time.timeScale = 0;
            AudioSource[] audioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
            foreach (AudioSource audioS in audioSources)
            {
                audioS.volume = 0;
            }
           
            EngelS.SetActive(true);
            kazanmaekrani.SetActive(false);
            ayarekrani.SetActive(false);
            sayac.SetActive(false);
        }

        else
            Time.timeScale = 1;
    }
   
   
   
}
