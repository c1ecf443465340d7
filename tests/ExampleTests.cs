/*
 * Captures console output while Program.Main runs and checks the exact order of the stubs' log
 * lines. It then reruns Main on iPhone to check that the iOS game id is chosen.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ExampleTests
{
	[Fact]
	public void RunsEveryJobThenUsesTheIosIdOnIphone()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		// The platform still holds its default, Android, the enum's first value.
		Program.Main();
		Assert.Equal(@"keep AdvertisingSample
Unity Ads android-id, test False
ad manager
load interstitial
create banner 1 LowerCenter BANNER
tracking
load scene Loading
find Advertising
show banner 1 LowerCenter BANNER
[AdvertisingSample] ShowBanner called
video android-id
show interstitial
[AdvertisingSample] ShowInterstitial called
destroy banner 1 LowerCenter BANNER
create banner 2 LowerCenter BANNER
[AdvertisingSample] DestroyBanner called
load scene Game
quit
", output.ToString());

		Application.platform = RuntimePlatform.IPhonePlayer;
		// Clears the buffer so the check sees only the second run.
		output.GetStringBuilder().Clear();
		Program.Main();
		Assert.Contains("Unity Ads ios-id", output.ToString());
	}
}
