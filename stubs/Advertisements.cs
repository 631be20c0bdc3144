// Stand-in for the Unity Ads service (UnityEngine.Advertisements). No ad is ever ready on its own:
// only a test's own call (Advertisement.Provide) puts one up, with the result it will end in.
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
		static ShowResult? ready;

		public static bool isSupported { get { return true; } }

		public static void Initialize(string gameId) { }

		public static bool isReady(string placementId) { return ready != null; }

		public static void Show(string placementId, ShowOptions options)
		{
			Engine.Tell("ad " + (ready?.ToString() ?? "none"));
			ShowResult result = ready ?? ShowResult.Failed;
			ready = null;
			options?.resultCallback?.Invoke(result);
		}

		// For tests only: the next Show plays one ad that ends in the given result.
		public static void Provide(ShowResult result) { ready = result; }
	}
}
