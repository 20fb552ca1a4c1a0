/*
 * Reloads the current scene or loads "Level Sec", logging each action.
 */
using UnityEngine;

public class surebitti : MonoBehaviour {
	public void tekrar () {
	Debug.Log ("tekrarlandı");
	Application.LoadLevel (Application.loadedLevel);
	}

	public void levelmenuac () {
	
	Application.LoadLevel("Level Sec");
	Debug.Log ("level acıldı");
	}

}
