/*
 * Plays Clip on this GameObject's AudioSource whenever sesfren is called.
 */
using UnityEngine;

public class ses : MonoBehaviour {
	public AudioClip Clip;

	public void sesfren()
{
this.GetComponent<AudioSource>().clip = Clip;
this.GetComponent<AudioSource>().Play();
}
}
