/*
 * Hides whichever object matches the tag of a collider entering this trigger and plays that
 * object's paired particle system. Tags misir1 to misir20 each map to one mN/tN pair and add one
 * to durum. The plain "misir" tag hides misirlar and plays misirtozu without counting. After every
 * contact, if durum equals 20, the level is saved as completed, ReklamAc is sent, and the screens
 * switch from play to the win screen.
 */
using UnityEngine;

namespace MadLevelManager{
public class misir : MonoBehaviour {
	public GameObject misirlar;
	public GameObject m1;
	public GameObject m2;
	public GameObject m3;
	public GameObject m4;
	public GameObject m5;
	public GameObject m6;
	public GameObject m7;
	public GameObject m8;
	public GameObject m9;
	public GameObject m10;
	public GameObject m11;
	public GameObject m12;
	public GameObject m13;
	public GameObject m14;
	public GameObject m15;
	public GameObject m16;
	public GameObject m17;
	public GameObject m18;
	public GameObject m19;
	public GameObject m20;
	/// <summary>
	/// Count of numbered contacts, starting at 0; only the misir1 to misir20 branches change it.
	/// </summary>
	private int durum;
	public ParticleSystem misirtozu;
	public ParticleSystem t1;
	public ParticleSystem t2;
	public ParticleSystem t3;
	public ParticleSystem t4;
	public ParticleSystem t5;
	public ParticleSystem t6;
	public ParticleSystem t7;
	public ParticleSystem t8;
	public ParticleSystem t9;
	public ParticleSystem t10;
	public ParticleSystem t11;
	public ParticleSystem t12;
	public ParticleSystem t13;
	public ParticleSystem t14;
	public ParticleSystem t15;
	public ParticleSystem t16;
	public ParticleSystem t17;
	public ParticleSystem t18;
	public ParticleSystem t19;
	public ParticleSystem t20;
	public GameObject ayarekrani;
	public GameObject kazanmaekrani;
	public GameObject sayac;
	public GameObject EngelS;
	public bool completeLevel;
	public int starsCount;


	/// <summary>
	/// A collider has one tag, so at most one of the branches below runs per contact. Each branch
	/// needs its mN and tN fields assigned in the inspector.
	/// </summary>
	void OnTriggerEnter(Collider col) {

		if (col.gameObject.tag =="misir"){
			misirlar.SetActive(false);
			misirtozu.Play();
		}
		if (col.gameObject.tag =="misir1"){
			m1.SetActive(false);
			t1.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir2")
		{
			m2.SetActive(false);
			t2.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir3")
		{
			m3.SetActive(false);
			t3.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir4")
		{ m4.SetActive(false);
			t4.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir5")
		{
			m5.SetActive(false);
			t5.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir6")
		{
			m6.SetActive(false);
			t6.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir7"){
			m7.SetActive(false);
			t7.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir8"){
			durum = durum + 1;
			m8.SetActive(false);
			t8.Play();
		}
		if (col.gameObject.tag =="misir9")
		{
			m9.SetActive(false);
			t9.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir10")
		{
			m10.SetActive(false);
			t10.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir11"){
			durum = durum + 1;
			m11.SetActive(false);
			t11.Play();
		}
		if (col.gameObject.tag =="misir12"){
			durum = durum + 1;
			m12.SetActive(false);
			t12.Play();
		}
		if (col.gameObject.tag =="misir13")
		{
			m13.SetActive(false);
			t13.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir14"){
			durum = durum + 1;
			m14.SetActive(false);
			t14.Play();
		}
		if (col.gameObject.tag =="misir15")
		{
			m15.SetActive(false);
			t15.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir16")
		{
			m16.SetActive(false);
			t16.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir17")
		{
			m17.SetActive(false);
			t17.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir18")
		{
			m18.SetActive(false);
			t18.Play();
			durum = durum + 1;
		}
		if (col.gameObject.tag =="misir19"){
			durum = durum + 1;
			m19.SetActive(false);
			t19.Play();
		}
		if (col.gameObject.tag =="misir20"){
			durum = durum + 1;
			m20.SetActive(false);
			t20.Play();
		}
		// Runs after every contact, including "misir" ones. For example, after touching misir1
		// through misir20 once each, durum is 20 and this block runs.
		if(durum == 20)
		{
				// Marks the current level as completed in the profile before the win screen
				// appears.
				MadLevelProfile.SetCompleted(MadLevel.currentLevelName, true);
				// Passes true to any ReklamAc method on components of this GameObject.
				gameObject.SendMessage ("ReklamAc", true);
			// Hides the settings panel, counter and EngelS, then shows the win screen.
			ayarekrani.SetActive(false);
			sayac.SetActive(false);
			kazanmaekrani.SetActive(true);
			EngelS.SetActive(false);
		}


		}
	}
}
