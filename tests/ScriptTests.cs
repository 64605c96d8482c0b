/*
 * Drive the scripts through Host and check the location text, handler name, reload count and
 * console log; the constructor resets the ad stub's statics, which outlive each test.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class ScriptTests
{
	readonly StringWriter log = new();
	readonly string[] locations = { "Harbour", "Mill", "Farm" };

	public ScriptTests()
	{
		Console.SetOut(log);
		Advertisement.ready = true;
		Advertisement.result = ShowResult.Finished;
	}

	[Fact]
	public void Roll()
	{
		Host.Build(locations);
		Host.roller.Drop2();
		// A drop shows no location until the next Update.
		Assert.Null(Host.roller.locationText.text);
		Host.roller.Update();
		Assert.Contains(Host.roller.locationText.text, locations);
		Assert.Equal("1", Host.roller.handler.name);
	}

	[Fact]
	public void EveryFourthDropReloads()
	{
		Host.Build(locations);
		int loads = Application.loads;
		for (int drop = 1; drop <= 5; drop++)
		{
			// On drop 5 no ad is ready.
			Advertisement.ready = drop < 5;
			Host.roller.locationText.text = null;
			Host.roller.Drop2();
			Host.Frame();
			// Only drop 4 leaves the text null; Host is not rebuilt, so drop 5 still uses the same
			// roller, whose name stays 4.
			Assert.Equal(drop == 4, Host.roller.locationText.text == null);
			Assert.Equal(Math.Min(drop, 4).ToString(), Host.roller.handler.name);
			Assert.Equal(drop < 4 ? 0 : 1, Application.loads - loads);
		}
	}

	[Fact]
	public void StartAdPlaysOnceWhenReady()
	{
		Advertisement.ready = false;
		Host.Build(locations);
		Assert.DoesNotContain("StartAdFinished", log.ToString());
		Advertisement.ready = true;
		Host.Frame();
		Host.Frame();
		// Two pieces mean the marker appears exactly once, so the second Frame must not replay the
		// ad.
		Assert.Equal(2, log.ToString().Split("StartAdFinished").Length);
	}

	[Theory]
	[InlineData(ShowResult.Skipped, "Player didnt finish the ad.")]
	[InlineData(ShowResult.Failed, "Player failed to launch the ad.")]
	public void AdResultIsLogged(ShowResult result, string line)
	{
		Advertisement.result = result;
		Host.Build(locations);
		Assert.Contains(line, log.ToString());
	}
}
