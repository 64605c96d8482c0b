// Stand-in for Unity Ads: an ad is ready unless a test clears it, and plays through at once.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool ready = true;
		public static ShowResult result = ShowResult.Finished;

		public static bool IsReady() => ready;

		public static void Show(string placementId, ShowOptions options) => options.resultCallback(result);
	}
}
