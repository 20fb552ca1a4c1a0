/*
 * At start, creates a standard-size banner anchored to the top of the screen and sends one ad
 * request to fill it.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;



public class Reklam : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
        BannerView reklamObjesi = new BannerView("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Top);
        AdRequest reklamtalebi = new AdRequest.Builder().Build();

        reklamObjesi.LoadAd(reklamtalebi);

    }
	
}
