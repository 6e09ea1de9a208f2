/*
 * Checks the end of scene 4: the six top pieces, the nails and the hammer, the roof pieces, the
 * door and window, and the home button back to the menu. Every test starts after ThroughFrame,
 * which replays the whole scene up to the top pieces, and adds HomeSteps runs from there.
 */
using System.Linq;
using Xunit;
using static Host;
using static HomeSteps;

public class HomeRoofDoorAndWindowTests {
	[Fact]
	public void TopPiecesGoInTurnAndTheLastBringsTheTray () {
		var lines = Play (4, Then (ThroughFrame, new[] { "drag up2 2 0.6", "drag up1 2 0.6", "wait 1", "show up1" }, Tops.Skip (1).ToArray (),
			new[] { "show sheet", "show frame", "show pencile", "show hand25", "show nail", "wait 2.3", "show hammer", "wait 0.4", "show hammer", "show tray" }));
		// The first refusal of the whole run must be up2, so nothing in ThroughFrame is refused.
		Assert.Equal ("[input] up2 ignored", lines.First (l => l.StartsWith ("[input]")));
		Assert.Equal ("20.55,-0.02", Shown (lines, "up1", "local"));
		Assert.Equal (6, lines.Count (l => l.StartsWith ("in up")));
		foreach (var name in new[] { "sheet", "frame", "pencile", "hand25" }) Assert.Equal ("off", Shown (lines, name, "active"));
		Assert.Equal ("on", Shown (lines, "nail", "active"));
		Assert.Equal ("-9.86,-1.28", Shown (lines, "tray", "local"));
		// The first hammer show comes 2.3 seconds after the tops are placed, and the next 0.4
		// seconds later, when it has reached the tray's place.
		Assert.Equal ("0.00,0.00", Shown (lines, "hammer", "local", 0));
		Assert.Equal ("-9.86,-1.28", Shown (lines, "hammer", "local"));
	}

	[Fact]
	public void TheNailsScaleInAndTheHammerStrikesThemThenTheRoofComes () {
		var lines = Play (4, Then (ThroughFrame, Tops, new[] { "wait 2.6", "click nail", "wait 1.5", "show naila", "show nailg", "wait 1", "show nail", "wait 50", "show top1", "wait 5", "show top1", "show topbar", "show hand29", "show tray", "show hammer" }));
		Assert.Equal ("1.00,1.00", Shown (lines, "naila", "scale"));
		Assert.Equal ("1.00,1.00", Shown (lines, "nailg", "scale"));
		Assert.Equal ("off", Shown (lines, "nail", "active"));
		Assert.Equal (6, lines.Count (l => l == "[sound] hammersound"));
		// top1 is read 52.5 seconds after the click (1.5 + 1 + 50) and is still hidden; at 57.5
		// seconds it is shown. Nails waits 57 seconds, which falls inside that window.
		Assert.Equal ("off", Shown (lines, "top1", "active", 0));
		foreach (var name in new[] { "top1", "topbar", "hand29" }) Assert.Equal ("on", Shown (lines, name, "active"));
		Assert.Equal ("off", Shown (lines, "tray", "active"));
		Assert.Equal ("off", Shown (lines, "hammer", "active"));
	}

	[Fact]
	public void TheRoofPiecesGoIntoPlaceAndTheDoorComes () {
		var lines = Play (4, Then (ThroughFrame, Tops, Nails, new[] { "drag top1 0 1.2", "show top1", "show hand30", "drag top2 4 1.2", "show hand33", "drag topbar 2 0.3", "wait 1.1", "show top1", "show top2", "show topbar", "show door" }));
		// Index 0 is the show right after top1 is dropped, when it must no longer be draggable.
		Assert.Equal ("off", Shown (lines, "top1", "drag", 0));
		Assert.Equal ("on", Shown (lines, "hand30", "active"));
		Assert.Equal ("on", Shown (lines, "hand33", "active"));
		Assert.Equal ("18.92,1.28", Shown (lines, "top1", "local"));
		Assert.Equal ("22.33,1.27", Shown (lines, "top2", "local"));
		Assert.Equal ("20.65,0.28", Shown (lines, "topbar", "local"));
		Assert.Equal ("off", Shown (lines, "topbar", "drag"));
		Assert.Equal ("-9.86,-1.28", Shown (lines, "door", "local"));
	}

	[Fact]
	public void TheDoorAndThenTheWindowGoInAndTheHomeButtonShows () {
		var lines = Play (4, Then (ThroughFrame, Tops, Nails, Roof, DoorAndWindow, new[] { "wait 1.1", "show door", "show window", "show homebtn" }));
		// Each of door and window follows its own ropesound, and lastsound with both particles
		// comes only after the window.
		InOrder (lines, "[sound] ropesound", "door", "[sound] ropesound", "window", "[sound] lastsound", "[particles] Gud4 play", "[particles] Gud5 play");
		Assert.Equal ("-6.35,-1.28", Shown (lines, "door", "local"));
		Assert.Equal ("off", Shown (lines, "door", "drag"));
		Assert.Equal ("-4.78,-0.99", Shown (lines, "window", "local"));
		Assert.Equal ("off", Shown (lines, "window", "drag"));
		Assert.Equal ("on", Shown (lines, "homebtn", "active"));
	}

	[Fact]
	public void HomeGoesBackToTheMenu () {
		var lines = Play (4, Then (ThroughFrame, Tops, Nails, Roof, DoorAndWindow, new[] { "click homebtn", "wait 0.1", "show play" }));
		InOrder (lines, "[sound] buttonsound", "[ad] ShowUnityAd", "[scene] 0", "[sound] sound");
		// The menu's play button is expected to be clickable again once scene 0 is back.
		Assert.Equal ("on", Shown (lines, "play", "button"));
	}
}
