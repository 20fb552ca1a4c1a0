/*
 * Debug keys: S saves the score and then increments it, so the first press stores 0 and logs 1; L
 * reads the stored value, which is 0 if none was saved.
 */
using UnityEngine;

public class aracsecim : MonoBehaviour {
    int score;
    int savedScore;
    public int skor;
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.S))
        {
            PlayerPrefs.SetInt("Score", score);
            score++;
            Debug.Log(score);
        }
        if (Input.GetKeyDown(KeyCode.L))
        {
            savedScore = PlayerPrefs.GetInt("Score");


            Debug.Log(savedScore);
        }
    }
}
