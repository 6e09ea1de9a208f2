/*
 * Plays scene 0, the menu, and scene 1, the shop, and checks sounds, ads, store links, scene loads
 * and the object states read from show lines. FillBasket drops the three tools on the basket at
 * -2,-2.4, with a 1.2-second wait after the second and the third.
 */
using Xunit;
using static Host;

public class MenuAndShopTests {
	static readonly string[] FillBasket = { "drag tool1 -2 -2.4", "drag tool2 -2 -2.4", "wait 1.2", "drag tool3 -2 -2.4", "wait 1.2" };

	[Fact]
	public void MenuStartPlaysMusicAnimatesAndStopsTheCharacterAfterFiveSeconds () {
		var lines = Play (0, "wait 4.8", "show character", "show play", "show chrcter", "show bird", "wait 0.4", "show character");
		// The menu music must be the second line printed.
		Assert.Equal ("[sound] sound", lines[1]);
		Assert.Equal ("on", Shown (lines, "character", "animator", 0));
		Assert.NotEqual ("1.00,1.00", Shown (lines, "play", "scale"));
		Assert.NotEqual ("1.00,1.00", Shown (lines, "chrcter", "scale"));
		Assert.NotEqual ("0.00,0.00", Shown (lines, "bird", "pos"));
		// Read at 4.8 seconds the animator is on; at 5.2 seconds the character stands at
		// -1.62,-0.90 with its animator off.
		Assert.Equal ("-1.62,-0.90", Shown (lines, "character", "pos"));
		Assert.Equal ("off", Shown (lines, "character", "animator"));
	}

	[Fact]
	public void PlaySoundsTheClickShowsTheInterstitialAndLoadsTheShop () {
		InOrder (Play (0, "click play"), "[sound] button", "[ad] ShowInterstitial", "[scene] 1");
	}

	[Fact]
	public void RateAndMoreOpenTheStorePages () {
		var lines = Play (0, "click rateus", "click more");
		Assert.StartsWith ("[url] https://play.google.com/store/apps/details?id=", lines[2]);
		Assert.StartsWith ("[url] https://play.google.com/store/apps/developer?id=", lines[3]);
	}

	[Fact]
	public void BackgroundMusicStaysThroughTheLoadToTheShop () {
		var lines = Play (0, "click play", "wait 0.1", "show sound", "show tool1", "show play");
		Assert.Equal ("on", Shown (lines, "sound", "active"));
		Assert.Contains ("tool1 active=on", string.Join ("\n", lines));
		// After the load the menu's play object is gone while the music object remains.
		Assert.Contains ("play missing", lines);
	}

	[Fact]
	public void ShopStartShowsTheBannerPulsesTheToolsAndLocksTheButton () {
		var lines = Play (1, "wait 0.5", "show tool1", "click btn");
		InOrder (lines, "[ad] ShowAddBanner BOTTOM", "[sound] sound1", "[particles] Gud stop", "[input] btn ignored");
		Assert.NotEqual ("1.00,1.00", Shown (lines, "tool1", "scale"));
	}

	[Fact]
	public void ToolsDroppedInTheBasketMoveInAndUnlockTheButtonOnceAllThreeAreIn () {
		var lines = Play (1, "drag tool1 -2 -2.4", "wait 1.2", "show tool1", "show btn", "drag tool2 -2 -2.4", "wait 1.2", "show btn", "drag tool3 -2 -2.4", "wait 1.2", "show btn");
		InOrder (lines, "[sound] sound2", "i=1", "[sound] sound2", "i=2", "[sound] sound2", "i=3", "[particles] Gud play");
		// The particles play once, for the third tool only.
		Assert.Single (lines, l => l == "[particles] Gud play");
		Assert.Equal ("-1.92,-2.54", Shown (lines, "tool1", "pos"));
		Assert.Equal ("off", Shown (lines, "tool1", "drag"));
		// Indexes 0 and 1 are the shows after one and two tools, when the button is still locked.
		Assert.Equal ("off", Shown (lines, "btn", "button", 0));
		Assert.Equal ("off", Shown (lines, "btn", "button", 1));
		Assert.Equal ("on", Shown (lines, "btn", "button"));
	}

	[Fact]
	public void ThreeToolsDroppedInQuickSuccessionStillUnlockTheButton () {
		// All three drops come before any wait, and the button still unlocks within 1.5 seconds.
		var lines = Play (1, "drag tool1 -2 -2.4", "drag tool2 -2 -2.4", "drag tool3 -2 -2.4", "wait 1.5", "show btn");
		Assert.Equal ("on", Shown (lines, "btn", "button"));
		Assert.Contains ("[particles] Gud play", lines);
	}

	[Fact]
	public void AToolDroppedOutsideTheBasketGoesBackAndPulses () {
		var lines = Play (1, "drag tool3 2 2", "wait 0.5", "show tool3");
		Assert.Equal ("0.00,0.00", Shown (lines, "tool3", "pos"));
		Assert.NotEqual ("1.00,1.00", Shown (lines, "tool3", "scale"));
		Assert.Equal ("on", Shown (lines, "tool3", "drag"));
		Assert.DoesNotContain ("[sound] sound2", lines);
	}

	[Fact]
	public void ContinueLoadsTheTreeCuttingScene () {
		var lines = Play (1, Then (FillBasket, new[] { "click btn" }));
		// The scene load must be the last line printed.
		Assert.Equal ("[scene] 2", lines[^1]);
	}
}
