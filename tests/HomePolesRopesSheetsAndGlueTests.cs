/*
 * Checks scene 4 from the poles through the glue: sixteen poles, the rope's eleven slots, eight
 * sheets and the brush, each started after ThroughSecondDrive and the earlier HomeSteps runs.
 * Several tests drop the second item before the first to check the refusal, then replay the rest
 * of that step with Skip(1). Counts of pick sounds subtract the picks of earlier steps.
 */
using System;
using System.Linq;
using Xunit;
using static Host;
using static HomeSteps;

public class HomePolesRopesSheetsAndGlueTests {
	[Fact]
	public void PolesGoUpInTurnAndTheLastBringsTheRope () {
		// bamboo2 is dropped on its own spot before bamboo1 is placed; Skip(1) drops the bamboo1
		// drag from Poles because it has already been done.
		var lines = Play (4, Then (ThroughSecondDrive, new[] { "drag bamboo2 3.9 -1", "drag bamboo1 4.6 -1", "show a2child", "show bamboo1", "show bamboo2" },
			Poles.Skip (1).ToArray (), new[] { "show bamboo16", "show rope", "show hand27" }));
		// The refusal must be the very next printed line after abc.
		Assert.Equal ("[input] bamboo2 ignored", lines[Array.IndexOf (lines, "abc") + 1]);
		Assert.Equal ("on", Shown (lines, "a2child", "active"));
		Assert.Equal ("off", Shown (lines, "bamboo1", "drag"));
		Assert.Equal ("on", Shown (lines, "bamboo2", "collider"));
		// Sixteen picks beyond the trolley's ten: bamboo1 and bamboo2 to bamboo16, with none for
		// the refused early drag.
		Assert.Equal (16, lines.Count (l => l == "[sound] pick") - 10);
		Assert.Equal ("-6.17,0.46", Shown (lines, "bamboo16", "local"));
		InOrder (lines, "i is 16", "[sound] ropesound");
		Assert.Equal ("3.87,-1.32", Shown (lines, "rope", "local"));
		Assert.Equal ("on", Shown (lines, "hand27", "active"));
	}

	[Fact]
	public void TheRopeFillsItsElevenSlotsInTurn () {
		var lines = Play (4, Then (ThroughSecondDrive, Poles, new[] { "drag rope 0.19 0.15", "show rope2", "drag rope -0.44 0.42", "wait 1.1", "show rope1", "show rope", "show hand27" },
			Ropes.Skip (1).ToArray (), new[] { "show rope11", "show frame", "show sheet7", "show brush", "show hand9", "show hand10" }));
		// A drop on the second slot before the first leaves rope2 at scale 0,0, and the drop on
		// the first slot then shows rope1 at 0.50,0.50.
		Assert.Equal ("0.00,0.00", Shown (lines, "rope2", "scale"));
		Assert.Equal ("0.50,0.50", Shown (lines, "rope1", "scale"));
		// After a drop the rope is expected back at 3.87,-1.32, where the pole test first read it,
		// with hand27 at the same point.
		Assert.Equal ("3.87,-1.32", Shown (lines, "rope", "pos"));
		Assert.Equal ("3.87,-1.32", Shown (lines, "hand27", "local"));
		Assert.Equal ("0.50,0.50", Shown (lines, "rope11", "scale"));
		InOrder (lines, "rope1", "rope2", "rope10", "rope11", "[particles] Gud3 play");
		foreach (var name in new[] { "frame", "sheet7", "brush", "hand9", "hand10" }) Assert.Equal ("on", Shown (lines, name, "active"));
	}

	[Fact]
	public void SheetsGoIntoPlaceInTurn () {
		var lines = Play (4, Then (ThroughSecondDrive, Poles, Ropes, new[] { "drag sheet1 -2.89 1.08", "show sheet1" }, Sheets, new[] { "show sheet", "show sheet7", "show hand8" }));
		Assert.Equal ("0.00,0.00", Shown (lines, "sheet1", "pos", 0));
		Assert.Equal ("15.96,2.12", Shown (lines, "sheet", "local"));
		Assert.Equal ("15.94,0.19", Shown (lines, "sheet7", "local"));
		// The 26 earlier picks are ten sticks plus sixteen poles, so the rope drops and the early
		// sheet1 drag must add none; the eight sheet drops add eight.
		Assert.Equal (8, lines.Count (l => l == "[sound] pick") - 26);
		Assert.Equal ("on", Shown (lines, "hand8", "active"));
	}

	[Fact]
	public void TheBrushSpreadsTheGlueAlongThePathsThenThePencilComes () {
		var lines = Play (4, Then (ThroughSecondDrive, Poles, Ropes, Sheets, new[] { "drag brush -2.89 1.08", "wait 1.4", "show brush", "wait 1.2", "show brush", "wait 1.9", "show brush",
			"wait 1.6", "show glue_line1", "wait 2", "show pencile", "show glue", "wait 8", "show glue_line1", "show hand9" }));
		// The three brush shows come 1.4, 2.6 (1.4 + 1.2) and 4.5 (2.6 + 1.9) seconds after the
		// drop.
		Assert.Equal ("0.50,0.50", Shown (lines, "brush", "pos", 0));
		Assert.Equal ("0.00", Shown (lines, "brush", "pos", 1).Split (',')[1]);
		Assert.Equal ("-11.20,-1.94", Shown (lines, "brush", "local", 2));
		InOrder (lines, "make glue visible", "[sound] start");
		Assert.Equal ("on", Shown (lines, "glue_line1", "active", 0));
		Assert.Equal ("on", Shown (lines, "pencile", "active"));
		// Eight seconds after the pencil appears, the glue and the first glue line are expected
		// hidden again.
		Assert.Equal ("off", Shown (lines, "glue", "active"));
		Assert.Equal ("off", Shown (lines, "glue_line1", "active"));
		Assert.Equal ("on", Shown (lines, "hand9", "active"));
	}
}
