/*
 * Checks the pencil tracing and the frame stages of scene 4, starting after ThroughGlue. One test
 * traces a stage that is not yet open, then the open stage one dot short and at its last dot; the
 * other plays every stage and the front piece through to the top pieces.
 */
using System.Linq;
using Xunit;
using static Host;
using static HomeSteps;

public class HomeTracingAndFrameTests {
	[Fact]
	public void TracingCountsTheOpenStagesDotsAndRevealsTheNextPiece () {
		var lines = Play (4, Then (ThroughGlue, Trace ("dotb", 1, 1).ToArray (), new[] { "show dotb1" }, Trace ("dot", 1, 15).ToArray (), new[] { "wait 0.2", "show frame1", "show dot1" },
			Trace ("dot", 16, 16).ToArray (), new[] { "wait 0.2", "show frame1", "show hand12", "wait 6", "show hand12", "show pencile" }));
		// dotb belongs to the third stage, so tracing it now leaves its sprite hidden and its
		// collider still on.
		Assert.Equal ("off", Shown (lines, "dotb1", "sprite"));
		Assert.Equal ("on", Shown (lines, "dotb1", "collider"));
		Assert.Equal ("on", Shown (lines, "dot1", "sprite"));
		Assert.Equal ("off", Shown (lines, "dot1", "collider"));
		// Index 0 follows dots 1 to 15, one short of the sixteen in that stage, so frame1 is still
		// hidden.
		Assert.Equal ("off", Shown (lines, "frame1", "sprite", 0));
		Assert.Equal ("on", Shown (lines, "frame1", "sprite"));
		Assert.Equal ("on", Shown (lines, "hand12", "active", 0));
		Assert.Equal ("off", Shown (lines, "hand12", "active"));
		Assert.Equal ("20.00,-20.00", Shown (lines, "pencile", "pos"));
		Assert.Contains ("finish", lines);
	}

	[Fact]
	public void EachPieceDroppedOnItsTargetOpensTheNextStageUpToTheTopPieces () {
		// Skips everything up to and including the frame1 drag, which was already sent, and drops
		// the final front drag and wait, which the test sends itself after its shows.
		var lines = Play (4, Then (ThroughGlue, Trace ("dot", 1, 16).ToArray (), new[] { "drag frame1 f1", "show f1", "show frame1", "show dota1" },
			Frame.Skip (Frame.ToList ().IndexOf ("drag frame1 f1") + 1).SkipLast (2).ToArray (),
			new[] { "show rightframe6", "show dotj1", "show front", "show lower", "show hand9", "show hand24", "drag front lower", "show up1", "show up6", "wait 1.1", "show hand24", "show hand25" }));
		Assert.Equal ("off", Shown (lines, "f1", "sprite"));
		Assert.Equal ("off", Shown (lines, "f1", "collider"));
		Assert.Equal ("on", Shown (lines, "frame1", "sprite"));
		Assert.Equal ("off", Shown (lines, "frame1", "collider"));
		Assert.Equal ("on", Shown (lines, "dota1", "collider"));
		// The 34 earlier picks are 10 sticks, 16 poles and 8 sheets; the 13 new ones are the
		// twelve frame pieces plus front.
		Assert.Equal (13, lines.Count (l => l == "[sound] pick") - 34);
		Assert.Equal ("on", Shown (lines, "rightframe6", "sprite"));
		Assert.Equal ("off", Shown (lines, "dotj1", "collider"));
		Assert.Equal ("on", Shown (lines, "front", "sprite"));
		Assert.Equal ("on", Shown (lines, "lower", "collider"));
		Assert.Equal ("off", Shown (lines, "hand9", "active"));
		Assert.Equal ("on", Shown (lines, "hand24", "active", 0));
		Assert.Equal ("on", Shown (lines, "up1", "active"));
		Assert.Equal ("on", Shown (lines, "up6", "active"));
		Assert.Equal ("off", Shown (lines, "hand24", "active"));
		Assert.Equal ("on", Shown (lines, "hand25", "active"));
	}
}
