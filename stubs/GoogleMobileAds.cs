// Stand-in for the Google Mobile Ads plugin: its native calls print what they are given.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public string[] Keywords = { }, TestDevices = { };
		public DateTime? Birthday;
		public int? Gender;
		public bool? TagForChildDirectedTreatment;
		public Dictionary<string, string> Extras = new();
	}
}

namespace GoogleMobileAds.iOS {
	internal static class Externs {
		static int requests;

		/// <summary>
		/// This stub returns a running count as the handle instead of a native request object, and
		/// every other call here only prints and ignores the handle.
		/// </summary>
		public static IntPtr GADUCreateRequest() { Console.WriteLine("request"); return ++requests; }
		public static void GADUAddKeyword(IntPtr request, string keyword) => Console.WriteLine("keyword " + keyword);
		public static void GADUAddTestDevice(IntPtr request, string device) => Console.WriteLine("test device " + device);
		public static void GADUSetBirthday(IntPtr request, int year, int month, int day) => Console.WriteLine($"birthday {year}-{month}-{day}");
		public static void GADUSetGender(IntPtr request, int gender) => Console.WriteLine("gender " + gender);
		public static void GADUTagForChildDirectedTreatment(IntPtr request, bool tag) => Console.WriteLine("child-directed " + tag);
		public static void GADUSetExtra(IntPtr request, string key, string value) => Console.WriteLine($"extra {key} {value}");
		public static void GADUSetRequestAgent(IntPtr request, string agent) => Console.WriteLine("agent " + agent);
	}
}
