/*
 * Reloads the current scene or opens "Level Sec"; reloading also sends true to ReklamAc.
 */
using UnityEngine;

public class surebittireklam : MonoBehaviour {
	public void tekrarla()
	{
		Application.LoadLevel (Application.loadedLevel);
		Debug.Log ("tekrarlandı");
		gameObject.SendMessage ("ReklamAc", true);
	}
	public void levelmenusu () {
		Application.LoadLevel ("Level Sec");
		Debug.Log ("level secim menusu");
	
	}
}
