// Does the engine's part: builds the scene, runs frames, and presses the drop button for each line typed.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
	public static LocationAdRoller roller;
	public static PlayAdNoReward player;

	public static void Main(string[] args)
	{
		Build(args);
		while (Console.ReadLine() != null)
		{
			int loads = Application.loads;
			roller.Drop2();
			Frame();
			Console.WriteLine("Location: " + roller.locationText.text);
			if (Application.loads != loads)
				Build(args);
		}
	}

	// A new scene, and its first frame.
	public static void Build(string[] locations)
	{
		var handler = new GameObject();
		roller = new LocationAdRoller { locations = locations, locationText = new Text(), handler = handler };
		player = new PlayAdNoReward { handler = handler };
		Frame();
	}

	public static void Frame()
	{
		roller.Update();
		player.Update();
	}
}
