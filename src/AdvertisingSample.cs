/*
 * Sets up ads once and keeps this object alive across scenes so scene scripts can find it and
 * trigger ads. Awake starts Unity Ads and the UM ad manager, preloading an interstitial and a
 * bottom-center banner. Start then begins analytics tracking and loads the "Loading" scene.
 */
using SA.Analytics.Google;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AdvertisingSample : MonoBehaviour
{
	public string unityAdAndroidId = string.Empty;
	public string unityAdIosId = string.Empty;
	public bool   testMode;
	
	private int bannerId; 
	private bool adShowed;
	
	
	void Awake()
	{
		// Keeps this object through scene loads; otherwise loading "Loading" in Start would
		// destroy it along with bannerId and adShowed.
		DontDestroyOnLoad(this);

		var id = string.Empty;

		// Any other platform, including the editor, uses the Android id.
		if (Application.platform == RuntimePlatform.IPhonePlayer)
		{
			id = unityAdIosId;
		}

		else
		{
			id = unityAdAndroidId;
		}


		Advertisement.Initialize(id, testMode);


		UM_AdManager.Init ();
		UM_AdManager.LoadInterstitialAd ();
		
		// Made here and after each destroy; buttons show or destroy it by this id.
		bannerId = UM_AdManager.CreateAdBanner (TextAnchor.LowerCenter, GADBannerSize.BANNER);
	}

	private void Start()
	{
		Manager.StartTracking();
		SceneManager.LoadScene("Loading");
	}

	public void ShowInterstitial() {	
		UM_AdManager.StartInterstitialAd ();	
		Debug.Log ("[AdvertisingSample] ShowInterstitial called");
	}
	
	public void ShowBanner() {	
		UM_AdManager.ShowBanner(bannerId);
		Debug.Log ("[AdvertisingSample] ShowBanner called");
	}
	
	public void DestroyBanner() {	
		UM_AdManager.DestroyBanner(bannerId);
		bannerId = UM_AdManager.CreateAdBanner (TextAnchor.LowerCenter, GADBannerSize.BANNER);
		Debug.Log ("[AdvertisingSample] DestroyBanner called");
	}
    
	public void ShowUnityAdLogin()
	{
		// adShowed is never reset, so the Unity ad shows at most once per run.
		if (Advertisement.IsReady() && !adShowed)
		{
			adShowed = true;
			Advertisement.Show(new ShowOptions
			{
				resultCallback = result => { }
			});
		}
	}
}
