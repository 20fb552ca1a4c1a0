/*
 * Each method sends true to ReklamAc on this GameObject and loads a scene: the current one, "Level
 * Sec" or "gir".
 */
using UnityEngine;

public class tekrar : MonoBehaviour {
public void tekrarlar (){
Application.LoadLevel (Application.loadedLevel);
	gameObject.SendMessage ("ReklamAc", true);
	}

	public void homme(){
		gameObject.SendMessage ("ReklamAc", true);
	Application.LoadLevel ("Level Sec");
	}
	public void homes (){
		gameObject.SendMessage ("ReklamAc", true);
	Application.LoadLevel ("gir");
}
}
