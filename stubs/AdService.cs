// A plain stand-in for the ad service, which is not here: it shows no ad, it only holds the flags that the game reads and sets.

public static class AdUtility {

	// No ad removal has been bought, so ads are on.
	public static bool IsAd = true;
}

public static class AdInterstitial {

	// Set when the player leaves the app by a button, so no interstitial shows on return.
	public static bool IsExclusion;
}
