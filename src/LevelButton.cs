/*
 * Level-select button that labels itself with its GameObject name and, when clicked, shows an ad
 * chosen by the level number parsed from that name, then loads the scene with that build index.
 * Start initializes one ad SDK and sets the label. OnMouseDown starts the Delay coroutine. Delay
 * calls RequestInterstitial for some levels and reads the interstitial field it fills.
 */
using UnityEngine;
using System.Collections;

using GoogleMobileAds.Api;

public class LevelButton : MonoBehaviour {

	private InterstitialAd interstitial;

	void Start () {
		Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", 0);
		// Needs a child named "Text" with a TextMesh, which shows the object's name, such as "7".
		transform.FindChild("Text").GetComponent<TextMesh>().text = (name);

	}

    void OnMouseDown()
    {
        StartCoroutine(Delay());
    }

    IEnumerator Delay()
    {
        // The name must parse as an integer or int.Parse throws. Levels 1–10 and 11–25 map to
        // separate ad branches, and any other number shows no ad but still loads.
        if (int.Parse(name) == 1 || int.Parse(name) == 2 || int.Parse(name) == 3 || int.Parse(name) == 4 || int.Parse(name) == 5)
        {
            this.RequestInterstitial();

            if (interstitial.IsLoaded())
            {
                interstitial.Show();
            }
        }
        if (int.Parse(name) == 6 || int.Parse(name) == 7 || int.Parse(name) == 8)
        {
            Heyzap.HZVideoAd.Fetch();

            if (Heyzap.HZVideoAd.IsAvailable())
            {
                Heyzap.HZVideoAd.Show();
            }
        }
        if (int.Parse(name) == 9 || int.Parse(name) == 10)
        {
            Heyzap.HZIncentivizedAd.Fetch();

            if (Heyzap.HZIncentivizedAd.IsAvailable())
            {
                Heyzap.HZIncentivizedAd.Show();
            }
        }
        if (int.Parse(name) == 21 || int.Parse(name) == 22 || int.Parse(name) == 23)
        {
            Heyzap.HZInterstitialAd.Show();
        }
        if (int.Parse(name) == 24 || int.Parse(name) == 25)
        {
            this.RequestInterstitial();

            if (interstitial.IsLoaded())
            {
                interstitial.Show();
            }
        }
        if (int.Parse(name) == 11 || int.Parse(name) == 12 || int.Parse(name) == 13 || int.Parse(name) == 14 || int.Parse(name) == 15)
        {
            ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        }
        if (int.Parse(name) == 16 || int.Parse(name) == 17 || int.Parse(name) == 18 || int.Parse(name) == 19 || int.Parse(name) == 20)
        {
            ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
        }
        // The two-second wait runs whether or not an ad appeared. Name "12" then loads build index
        // 12.
        yield return new WaitForSeconds(2);
        Application.LoadLevel(int.Parse(name));
    }

    /// <summary>
    /// Loads a level directly by index, with no ad and no delay.
    /// </summary>
    public void levelSelection(int level)
	{
		Application.LoadLevel (level);
	}

	private void RequestInterstitial()
	{
		string adUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
		
		this.interstitial = new InterstitialAd (adUnitId);

		AdRequest request = new AdRequest.Builder ().Build ();
		// LoadAd only starts the request, and the ad can be shown only after loading completes.
		this.interstitial.LoadAd (request);
	}
}
