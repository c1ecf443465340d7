/*
 * Each scene's buttons find the lasting "Advertising" object, show its banner on start, destroy it
 * before changing scenes, and poll for the one-time Unity ad every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ButtonScripts : MonoBehaviour
{
    private AdvertisingSample ads;

    private void Start()
    {
        ads = GameObject.Find("Advertising").GetComponent<AdvertisingSample>();
        ads.ShowBanner();
    }

    public void ButtonLoadScene(string SceneName)
	{
        ads.DestroyBanner();
		SceneManager.LoadScene(SceneName);
	}

	private void Update()
	{
       ads.ShowUnityAdLogin();
	}

	public void ButtonExit()
	{
		Application.Quit();
	}
}
