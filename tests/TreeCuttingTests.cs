/*
 * Runs a scripted scene through Play using text commands (waits, drags, shows, button presses,
 * clicks) and checks the logged lines for sounds, particles, ads, scenes and reported object
 * states. The cut sequences are shared arrays joined with Then, so each later test replays the
 * earlier steps that open its stage.
 */
using Xunit;
using static Host;

public class TreeCuttingTests {
	/// <summary>
	/// The first wait of 1.5 matters because the first test shows the cutter cannot be dragged or
	/// collide until then; each drag is followed by a wait of 7.
	/// </summary>
	static readonly string[] FirstFourCuts = { "wait 1.5", "drag cutter -2.8 0.8", "wait 7", "drag cutter -2.7 -1.15", "wait 7", "drag cutter 2 0.6", "wait 7", "drag cutter 2 -1.6", "wait 7" };
	static readonly string[] NextFourCuts = { "drag cutter -3 0", "wait 7", "drag cutter -2.8 -1.5", "wait 7", "drag cutter 2 0.6", "wait 7", "drag cutter 2 -1.6", "wait 7" };
	static readonly string[] LastTwoCuts = { "drag cutter -0.7 0.6", "wait 7", "drag cutter -0.7 -1.5", "wait 7" };
	/// <summary>
	/// Each scroll holds its button down through a wait of 5 before releasing it.
	/// </summary>
	static readonly string[] FirstScroll = { "down butn", "wait 5", "up butn" };
	static readonly string[] SecondScroll = { "down butn1", "wait 5", "up butn1" };

	[Fact]
	public void StartStopsTheDustHidesTheScrollsAndArmsTheSawOnceItSlidesIn () {
		// The cutter is shown before and after the wait, so index 0 reads its state at start and
		// the unindexed call reads the later report.
		var lines = Play (2, "show cutter", "show butn", "show butn1", "show nextbtn", "wait 1.5", "show cutter");
		InOrder (lines, "[sound] bgsound", "[particles] p1 stop", "[particles] p10 stop");
		Assert.Equal ("off", Shown (lines, "cutter", "drag", 0));
		Assert.Equal ("off", Shown (lines, "cutter", "collider", 0));
		Assert.Equal ("off", Shown (lines, "butn", "active"));
		Assert.Equal ("off", Shown (lines, "butn1", "active"));
		Assert.Equal ("off", Shown (lines, "nextbtn", "button"));
		Assert.Equal ("-3.44,0.00", Shown (lines, "cutter", "pos"));
		Assert.Equal ("on", Shown (lines, "cutter", "drag"));
		Assert.Equal ("on", Shown (lines, "cutter", "collider"));
	}

	[Fact]
	public void TenCutsInTheOrderTheFlagsOpenThem () {
		var lines = Play (2, Then (FirstFourCuts, new[] { "show upper", "show log_piece1" }, NextFourCuts, LastTwoCuts, new[] { "show log5", "show cutter" }));
		// sound1 is expected twice, once before the first cut's particles and once before the
		// tenth's.
		InOrder (lines, "[sound] sound1", "[particles] p1 play", "[particles] p2 play", "[particles] p3 play", "[particles] p4 play", "[particles] p5 play",
			"[particles] p6 play", "[particles] p7 play", "[particles] p8 play", "[particles] p9 play", "[sound] sound1", "[particles] p10 play");
		Assert.Equal ("52.00", Shown (lines, "upper", "rot"));
		Assert.Equal ("-3.05,-0.68", Shown (lines, "upper", "pos"));
		Assert.Equal ("-0.03,-3.88", Shown (lines, "log_piece1", "local"));
		Assert.Equal ("-88.00", Shown (lines, "log5", "rot"));
		Assert.Equal ("17.63,-0.11", Shown (lines, "cutter", "local"));
		Assert.Equal ("on", Shown (lines, "cutter", "drag"));
	}

	[Fact]
	public void AZoneWhoseTurnHasNotComeDoesNothingAndTheSawGoesBack () {
		// The drag goes straight to the third cut's zone, so no sound plays and the saw returns to
		// its start position, still draggable.
		var lines = Play (2, "wait 1.5", "drag cutter 2 0.6", "show cutter");
		Assert.DoesNotContain ("[sound] sound1", lines);
		Assert.Equal ("-3.44,0.00", Shown (lines, "cutter", "pos"));
		Assert.Equal ("on", Shown (lines, "cutter", "drag"));
	}

	[Fact]
	public void TheScrollsMoveTheBackgroundOnlyWhileHeldAndOpenTheWayOn () {
		// butn is held for only 1 wait, then bg is shown twice, one wait apart, to prove it stops
		// moving once released.
		var lines = Play (2, Then (FirstFourCuts, new[] { "show butn", "down butn", "wait 1", "up butn", "show bg", "wait 1", "show bg" },
			FirstScroll, new[] { "show bg", "show butn" }, NextFourCuts, new[] { "show butn1", "show nextbtn" }, SecondScroll, new[] { "show bg", "show butn1", "show nextbtn" }));
		Assert.Equal ("on", Shown (lines, "butn", "active", 0));
		float held = X (Shown (lines, "bg", "local", 0));
		Assert.InRange (held, -20f, -1f);
		Assert.Equal (held, X (Shown (lines, "bg", "local", 1)));
		Assert.InRange (X (Shown (lines, "bg", "local", 2)), -21.09f, -20f);
		Assert.Equal ("off", Shown (lines, "butn", "active"));
		Assert.Equal ("on", Shown (lines, "butn1", "active", 0));
		// After the second four cuts but before the second scroll, nextbtn is still not a button.
		Assert.Equal ("off", Shown (lines, "nextbtn", "button", 0));
		Assert.InRange (X (Shown (lines, "bg", "local")), -28.61f, -27f);
		Assert.Equal ("off", Shown (lines, "butn1", "active"));
		Assert.Equal ("on", Shown (lines, "nextbtn", "button"));
	}

	[Fact]
	public void NextLoadsTheLoadingScene () {
		var lines = Play (2, Then (FirstFourCuts, FirstScroll, NextFourCuts, new[] { "click nextbtn" }, SecondScroll, new[] { "click nextbtn" }));
		// The first click comes before the second scroll and is ignored; only the click after it
		// plays the sound, shows the ad and loads scene 3.
		InOrder (lines, "[input] nextbtn ignored", "[sound] buttonsound", "[ad] ShowInterstitial", "[scene] 3");
	}
}
