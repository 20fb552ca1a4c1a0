/*
 * Each muzikN method puts its clip on the AudioSource of this GameObject and plays it. muzikoff
 * stops playback, and muzikkapat and muzac hide and show muzikpaneli. The methods take no
 * arguments, so UI events can call them.
 */
using UnityEngine;

public class muzik : MonoBehaviour {
	public GameObject muzikpaneli;
	public AudioClip Clip1;
	public AudioClip Clip2;
	public AudioClip Clip3;
	public AudioClip Clip4;
	public AudioClip Clip5;
	public AudioClip Clip6;
	public AudioClip Clip7;
	public void muzik1(){
		// The clip is assigned before Play, so the newly chosen clip starts from its beginning.
		GetComponent<AudioSource>().clip = Clip1;
		GetComponent<AudioSource>().Play ();
	}
	public void muzik2()
	{
		GetComponent<AudioSource> ().clip = Clip2;
		GetComponent<AudioSource> ().Play ();
	}
	public void muzik3()
	{
		GetComponent<AudioSource> ().clip = Clip3;
		GetComponent<AudioSource> ().Play ();
	}
	public void muzik4()
	{
		GetComponent<AudioSource> ().clip = Clip4;
		GetComponent<AudioSource> ().Play ();

	}
	public void muzik5()
	{
		GetComponent<AudioSource> ().clip = Clip5;
		GetComponent<AudioSource> ().Play ();
	}
	public void muzik6()
	{
		GetComponent<AudioSource> ().clip = Clip6;
		GetComponent<AudioSource> ().Play ();
	}
		public void muzik7()
	{
		GetComponent<AudioSource> ().clip = Clip7;
		GetComponent<AudioSource> ().Play ();
	}
	public void muzikoff()
	{
		// Stop leaves the clip assigned, so the last chosen one stays set.
		GetComponent<AudioSource>().Stop();
	}
	public void muzikkapat()
	{
		muzikpaneli.SetActive (false);
		}
	public void muzac()
	{
		muzikpaneli.SetActive (true);
	}
	}
