/*
 * Simulates frames for an auto-scrolling list and logs its vertical position, then turns the
 * remaining arguments into ad keywords.
 */
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.iOS;
using UnityEngine;
using UnityEngine.UI;

// Plays the engine's part: a self-scrolling list for 12 frames, then an ad request.
public static class Example {
	public static void Main(string[] args) {
		GameObject list = new GameObject();
		ScrollRect rect = list.AddComponent<ScrollRect>();
		list.AddComponent<AutoScrollRect>().scrollTime = float.Parse(args[0]);
		list.SendMessage("Start");
		// Twelve frames at 0.25 s each cover 3 s of simulated time.
		Time.deltaTime = 0.25f;
		for (int frame = 1; frame <= 12; frame++) {
			list.SendMessage("Update");
			Console.WriteLine($"{frame * Time.deltaTime}s: {rect.verticalNormalizedPosition}");
		}
		// The range skips the scroll time, so keywords start at the second argument.
		Utils.BuildAdRequest(new AdRequest { Keywords = args[1..] });
	}
}
