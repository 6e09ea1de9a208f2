// Stand-in for the ad library (DorbeVan): it shows no ad and only prints each call.
using UnityEngine;

public static class DorbeVan {
	public enum TeldetixAdPostion { BOTTOM }

	public static void ShowInterstitial () {
		Engine.Print ("[ad] ShowInterstitial");
	}

	public static void ShowAddBanner (TeldetixAdPostion position) {
		Engine.Print ("[ad] ShowAddBanner " + position);
	}

	public static void ShowUnityAd () {
		Engine.Print ("[ad] ShowUnityAd");
	}
}
