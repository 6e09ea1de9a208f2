/*
 * Plays scene 3, where logs are carried onto a truck, and checks the printed lines. FirstLog and
 * OtherLogs hold the five log drags with the waits between them, and the longer tests run both
 * before their own shows.
 */
using Xunit;
using static Host;

public class LoadingTests {
	/// <summary>
	/// log1 drops at -4.4,-3.68 once five seconds have passed; the other logs drop at -2.9,-2.88,
	/// twelve seconds apart.
	/// </summary>
	static readonly string[] FirstLog = { "wait 5", "drag log1 -4.4 -3.68", "wait 3.1", "show log1", "wait 8.9" };
	static readonly string[] OtherLogs = {
		"drag log2 -2.9 -2.88", "wait 12", "drag log3 -2.9 -2.88", "wait 12", "drag log4 -2.9 -2.88", "wait 12", "drag log5 -2.9 -2.88", "wait 3.5" };

	[Fact]
	public void StartWalksTheCharacterInCarryingTheFirstLog () {
		var lines = Play (3, "show buton", "show hand1", "wait 5.1", "show character_frwrd", "show log1", "show hand1");
		InOrder (lines, "[sound] bgsound", "[sound] sound1", "[particles] Gud stop");
		Assert.Equal ("off", Shown (lines, "buton", "button"));
		Assert.Equal ("on", Shown (lines, "hand1", "active", 0));
		Assert.NotEqual ("1.00,1.00", Shown (lines, "hand1", "scale"));
		Assert.Equal ("-1.40,-2.08", Shown (lines, "character_frwrd", "local"));
		Assert.Equal ("-1.40,-2.08", Shown (lines, "log1", "pos"));
	}

	[Fact]
	public void FiveLogsGoOntoTheTruckAndThenTheTruckDrives () {
		var lines = Play (3, Then (FirstLog, OtherLogs, new[] { "show buton", "show bg1", "wait 8", "show bg1", "show tyre", "show log5" }));
		Assert.Equal ("-3.00,-2.32", Shown (lines, "log1", "local"));
		InOrder (lines, "[sound] sound2", "3", "[sound] sound2", "4", "[sound] sound2", "5", "in truck move", "[sound] sound2", "[particles] Gud play");
		Assert.Equal ("on", Shown (lines, "buton", "button"));
		Assert.Equal ("0.00,0.00", Shown (lines, "bg1", "pos", 0));
		// Eight seconds after the last log, the background's x lies between -24.38 and -5, away
		// from its 0 start.
		Assert.InRange (X (Shown (lines, "bg1", "pos")), -24.38f, -5f);
		Assert.NotEqual ("0.00", Shown (lines, "tyre", "rot"));
		Assert.Equal ("-2.90,-2.40", Shown (lines, "log5", "local"));
	}

	[Fact]
	public void ALogDroppedOutsideTheBoxGoesBack () {
		var lines = Play (3, "wait 5", "drag log1 0 0", "show log1");
		Assert.DoesNotContain ("[sound] sound2", lines);
		Assert.Equal ("0.00,0.00", Shown (lines, "log1", "local"));
	}

	[Fact]
	public void NextLoadsTheHomeScene () {
		var lines = Play (3, Then (new[] { "click buton" }, FirstLog, OtherLogs, new[] { "click buton" }));
		// A click before any log is loaded is refused; only the click after all five plays sound3
		// and loads scene 4.
		InOrder (lines, "[input] buton ignored", "[sound] sound3", "[scene] 4");
	}
}
