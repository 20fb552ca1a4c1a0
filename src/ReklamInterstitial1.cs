/*
 * Keeps one interstitial ad loaded and shows it every 90 seconds of scaled game time, or whenever
 * ReklamAc is called. Closing an ad triggers loading the next one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;


public class ReklamInterstitial1 : MonoBehaviour
{
    InterstitialAd reklamObjesi;
    float zamanlayici = 90;

    // Use this for initialization
    void Start ()
    {
        reklamObjesi = new InterstitialAd("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID");
        reklamObjesi.AdClosed += YeniReklamAl;
        YeniReklamAl(null, null);

    }

    private void Update()
    {
        // Uses scaled time, so the countdown stops while timeScale is 0.
        zamanlayici -= Time.deltaTime;

        if (zamanlayici <= 0)
        {
            zamanlayici = 90;
            StartCoroutine("ReklamiGoster");
        }
    }

    IEnumerator ReklamiGoster()
    {
        // Polls once per frame until the ad is loaded, so a show request waits rather than being
        // dropped.
        while (!reklamObjesi.IsLoaded())
        {
            yield return null;
        }
        reklamObjesi.Show();
    }

    public void ReklamAc(bool ac)
    {
        StartCoroutine("ReklamiGoster");
    }

    public void YeniReklamAl(object sender, EventArgs args)
    {
        AdRequest reklamtalebi = new AdRequest.Builder().Build();
        reklamObjesi.LoadAd(reklamtalebi);
    }
}
