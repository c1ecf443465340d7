// Plain stand-ins for the Unity engine, Unity Ads, the mobile ad manager and the Google Analytics plug-in.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public enum RuntimePlatform { Android, IPhonePlayer }
	public enum TextAnchor { LowerCenter }

	public static class Application
	{
		public static RuntimePlatform platform;
		public static void Quit() => Debug.Log("quit");
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public class GameObject
	{
		static readonly Dictionary<string, GameObject> objects = new();
		MonoBehaviour component;
		public GameObject(string name) => objects[name] = this;
		public static GameObject Find(string name) { Debug.Log("find " + name); return objects.GetValueOrDefault(name); }
		/// <summary>
		/// Keeps one component per object, so another AddComponent replaces the first, unlike
		/// Unity, which keeps all.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour, new() => (T)(component = new T());
		public T GetComponent<T>() where T : MonoBehaviour => component as T;
	}

	public class MonoBehaviour
	{
		public static void DontDestroyOnLoad(object target) => Debug.Log("keep " + target);
		/// <summary>
		/// Finds only non-public methods on this one component, unlike Unity, which also calls
		/// public ones on every component.
		/// </summary>
		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Debug.Log("load scene " + sceneName);
	}
}

namespace UnityEngine.UI { }

namespace UnityEngine.Advertisements
{
	public class ShowOptions
	{
		public Action<object> resultCallback;
	}

	public static class Advertisement
	{
		static string gameId;

		public static void Initialize(string id, bool testMode)
		{
			gameId = id;
			Debug.Log($"Unity Ads {id}, test {testMode}");
		}

		public static bool IsReady() => gameId != null;

		/// <summary>
		/// Never calls resultCallback, unlike Unity Ads.
		/// </summary>
		public static void Show(ShowOptions options) => Debug.Log("video " + gameId);
	}
}

namespace SA.Analytics.Google
{
	public static class Manager
	{
		public static void StartTracking() => Debug.Log("tracking");
	}
}

public enum GADBannerSize { BANNER }

public static class UM_AdManager
{
	static readonly Dictionary<int, string> banners = new();

	public static void Init() => Debug.Log("ad manager");
	public static void LoadInterstitialAd() => Debug.Log("load interstitial");
	public static void StartInterstitialAd() => Debug.Log("show interstitial");

	public static int CreateAdBanner(TextAnchor anchor, GADBannerSize size)
	{
		var id = banners.Count + 1;
		banners[id] = $"banner {id} {anchor} {size}";
		Debug.Log("create " + banners[id]);
		return id;
	}

	public static void ShowBanner(int id) => Debug.Log("show " + banners[id]);

	public static void DestroyBanner(int id) => Debug.Log("destroy " + banners[id]);
}
