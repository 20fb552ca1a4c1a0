/*
 * Button handlers for an end-of-level panel: one reloads the active scene and hides the panels,
 * and the other two load the level selection scene.
 */
using UnityEngine;

namespace MadLevelManager
{
    public class kazandin : MonoBehaviour
    {
        public GameObject engel;
        public GameObject kazandinn;
        public bool completeLevel;
        public void tekrar()
        {
            Application.LoadLevel(Application.loadedLevel);
            kazandinn.SetActive(false);
            engel.SetActive(false);
            Debug.Log("tekrarlandı");
            // Reaches ReklamAc only on components of this same GameObject, such as
            // ReklamInterstitial1.
            SendMessage("ReklamAc", true);
        }
        public void levelmenuac()
        {
            Application.LoadLevel("Level Sec");
            Debug.Log("Level menu acıldı");
        }
        public void nextlevel()
        {
            Debug.Log("level açıldı");
            Application.LoadLevel("Level Sec");

        }
    }
}
