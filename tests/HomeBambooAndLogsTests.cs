/*
 * Drives scene 4 through its first part by typed commands and checks the printed lines: the
 * cutter, loading the bamboo sticks onto the trolley, the two drives and the log machine. Each
 * later test joins HomeSteps arrays with Then so that it starts further into the scene, then
 * appends its own waits and shows. Shown reads the last show line for a name by default, and an
 * index of 0 or 1 reads an earlier one.
 */
using Xunit;
using static Host;
using static HomeSteps;

public class HomeBambooAndLogsTests {
	[Fact]
	public void StartStopsTheEffectsHidesTheButtonsTurnsTheWindmillAndArmsTheCutter () {
		var lines = Play (4, "show btn1", "show btn2", "show homebtn", "wait 1.5", "show windmil", "show cutter1");
		InOrder (lines, "[sound] bgsound", "[particles] Gud stop", "[particles] Gud1 stop", "[particles] Gud2 stop", "[particles] Gud3 stop", "[particles] Gud4 stop");
		Assert.Equal ("off", Shown (lines, "btn1", "active"));
		Assert.Equal ("off", Shown (lines, "btn2", "active"));
		Assert.Equal ("off", Shown (lines, "homebtn", "active"));
		Assert.NotEqual ("0.00", Shown (lines, "windmil", "rot"));
		// The exact start place of the cutter, as the show line prints it to two decimals.
		Assert.Equal ("-11.69,-0.62", Shown (lines, "cutter1", "local"));
		Assert.Equal ("on", Shown (lines, "cutter1", "drag"));
	}

	[Fact]
	public void TheSecondZoneCutsFirstThenTheFirstZone () {
		var lines = Play (4, "wait 1.5", "drag cutter1 -10.5 -0.2", "show bamboo_sticks5", "show bamboo_sticks", "wait 1.6", "show cutter1",
			"drag cutter1 -11 0.5", "show bamboo_sticks", "show hand2");
		Assert.Contains ("[sound] cutter_sound", lines);
		Assert.Equal ("on", Shown (lines, "bamboo_sticks5", "sprite"));
		// Index 0 is the show taken right after the second-zone cut, before the first zone is
		// dragged, so the first zone's stick is still hidden there.
		Assert.Equal ("off", Shown (lines, "bamboo_sticks", "sprite", 0));
		// Only x is pinned; the only cutter1 show comes 1.6 seconds after the second-zone cut.
		Assert.Equal ("-12.34", Shown (lines, "cutter1", "local").Split (',')[0]);
		Assert.Equal ("on", Shown (lines, "cutter1", "drag"));
		Assert.Equal ("on", Shown (lines, "bamboo_sticks", "sprite"));
		Assert.Equal ("on", Shown (lines, "hand2", "active"));
	}

	[Fact]
	public void TheFirstZoneCutsNothingBeforeTheSecond () {
		var lines = Play (4, "wait 1.5", "drag cutter1 -11 0.5", "wait 1.6", "show bamboo_sticks", "show cutter1");
		Assert.Contains ("[sound] cutter_sound", lines);
		Assert.Equal ("off", Shown (lines, "bamboo_sticks", "sprite"));
		// Dropping on the first zone before the second still plays the cutter sound, but it leaves
		// the stick hidden and the cutter no longer draggable.
		Assert.Equal ("off", Shown (lines, "cutter1", "drag"));
	}

	[Fact]
	public void StickLoadedInTurnGoOntoTheTrolleyAndTheTenthShowsTheDriveButton () {
		var lines = Play (4, Then (CutBamboo, new[] { "drag bamboo_sticks1 -7 -0.4", "show bamboo_sticks1" }, LoadTrolley, new[] { "wait 1", "show bamboo_sticks", "show btn1" }));
		// Index 0 follows the drag of bamboo_sticks1 before its turn, since LoadTrolley starts
		// with bamboo_sticks, so the stick is expected back at 0,0.
		Assert.Equal ("0.00,0.00", Shown (lines, "bamboo_sticks1", "pos", 0));
		Assert.Equal ("-7.78,-0.46", Shown (lines, "bamboo_sticks", "local"));
		Assert.Equal ("off", Shown (lines, "bamboo_sticks", "drag"));
		// Exactly ten picks, one per LoadTrolley drag, so the early drag of bamboo_sticks1 must
		// play none.
		Assert.Equal (10, System.Array.FindAll (lines, l => l == "[sound] pick").Length);
		Assert.Equal ("on", Shown (lines, "btn1", "active"));
		Assert.Contains ("[particles] Gud play", lines);
	}

	[Fact]
	public void TheFirstDriveRunsWhileHeldThenUnloadsTheTrolleyAndTheTruck () {
		var lines = Play (4, Then (CutBamboo, LoadTrolley, new[] { "down btn1", "wait 1", "show character", "up btn1", "show bg1", "wait 1", "show bg1", "show character" },
			FirstDrive, new[] { "show bg1", "show btn1", "show cutlog1", "show hand4" }));
		Assert.Equal ("on", Shown (lines, "character", "animator", 0));
		Assert.Equal ("off", Shown (lines, "character", "animator"));
		// These two shows bracket a one-second wait after the button is released, so equal
		// positions mean the background stops once the button is up.
		Assert.Equal (Shown (lines, "bg1", "pos", 0), Shown (lines, "bg1", "pos", 1));
		Assert.InRange (X (Shown (lines, "bg1", "pos")), -17f, -16f);
		Assert.Equal ("off", Shown (lines, "btn1", "active"));
		InOrder (lines, "move troly", "move truck", "[particles] Gud1 play");
		Assert.Equal ("-3.88,0.99", Shown (lines, "cutlog1", "pos"));
		Assert.Equal ("on", Shown (lines, "hand4", "active"));
	}

	[Fact]
	public void TheLogMachineCutsTheLogsInTurn () {
		var lines = Play (4, Then (CutBamboo, LoadTrolley, FirstDrive, new[] { "drag cutlog2 1.9 -0.5", "wait 1", "show cutlog2" }, LogMachine, new[] { "show btn2", "show newlog13" }));
		// The show after dragging cutlog2 out of turn expects it at -4.10,0.69, not at the
		// 1.9,-0.5 where it was dropped.
		Assert.Equal ("-4.10,0.69", Shown (lines, "cutlog2", "pos", 0));
		// p1 to p7 match the seven cutlog drags of LogMachine, and Gud2 must come after the last
		// of them.
		InOrder (lines, "[particles] p1 play", "[sound] sound2", "[particles] p2 play", "[particles] p3 play", "[particles] p4 play",
			"[particles] p5 play", "[particles] p6 play", "[particles] p7 play", "[particles] Gud2 play");
		Assert.Equal ("on", Shown (lines, "btn2", "active"));
		Assert.Equal ("off", Shown (lines, "newlog13", "active"));
	}

	[Fact]
	public void TheSecondDriveBringsThePoles () {
		var lines = Play (4, Then (ThroughSecondDrive, new[] { "show bg1", "show btn2", "show bamboo1", "show bamboo16" }));
		// The abc line also serves the pole test as a marker for where the second drive ends.
		Assert.Contains ("abc", lines);
		Assert.InRange (X (Shown (lines, "bg1", "pos")), -27f, -26f);
		Assert.Equal ("off", Shown (lines, "btn2", "active"));
		Assert.Equal ("on", Shown (lines, "bamboo1", "active"));
		Assert.Equal ("on", Shown (lines, "bamboo16", "active"));
	}
}
