// The home scene's steps as a player types them, for the tests that start later in the scene.
using System.Collections.Generic;
using System.Linq;

static class HomeSteps {
	/// <summary>
	/// The second cutting zone at -10.5,-0.2 comes first, then the first zone, with 1.6-second
	/// waits after each.
	/// </summary>
	public static readonly string[] CutBamboo = { "wait 1.5", "drag cutter1 -10.5 -0.2", "wait 1.6", "drag cutter1 -11 0.5", "wait 1.6" };
	/// <summary>
	/// Index 0 gives bamboo_sticks with no number, then bamboo_sticks1 to bamboo_sticks9 follow,
	/// all dropped at -7,-0.4.
	/// </summary>
	public static readonly string[] LoadTrolley = Enumerable.Range (0, 10).Select (i => "drag bamboo_sticks" + (i == 0 ? "" : i.ToString ()) + " -7 -0.4").ToArray ();
	public static readonly string[] FirstDrive = { "down btn1", "wait 24" };
	/// <summary>
	/// cutlog1 to cutlog7 in turn, each followed by a 22-second wait.
	/// </summary>
	public static readonly string[] LogMachine = Enumerable.Range (1, 7).SelectMany (i => new[] { "drag cutlog" + i + " 1.9 -0.5", "wait 22" }).ToArray ();
	public static readonly string[] SecondDrive = { "down btn2", "wait 5" };
	/// <summary>
	/// One spot per pole, in the order bamboo1 to bamboo16; some spots repeat, such as 3 0.5 and 1
	/// 0.5.
	/// </summary>
	public static readonly string[] PoleSpots = { "4.6 -1", "3.9 -1", "3.5 -1", "0.5 -1", "0.1 -1", "-0.5 -1", "2 -1.1", "2 -0.2", "2 0.3", "2 0", "3 1", "3 0.5", "3 0.5", "1 1", "1 0.5", "1 0.5" };
	/// <summary>
	/// Entry i becomes bamboo i+1, so entry 0 gives "drag bamboo1 4.6 -1"; a 1.5-second wait closes
	/// the run.
	/// </summary>
	public static readonly string[] Poles = PoleSpots.Select ((spot, i) => "drag bamboo" + (i + 1) + " " + spot).Append ("wait 1.5").ToArray ();
	/// <summary>
	/// The fill order: the rope tests show that a drop on the first slot fills rope1 and a drop on
	/// the second fills rope2.
	/// </summary>
	public static readonly string[] RopeSlots = { "-0.44 0.42", "0.19 0.15", "0.6 0.22", "4.6 0.26", "3.98 0.34", "3.53 0.18", "0.5 -0.8", "3.6 -0.85", "2.07 1.82", "2.06 1.15", "2.0 0.75" };
	public static readonly string[] Ropes = RopeSlots.Select (slot => "drag rope " + slot).Append ("wait 1.5").ToArray ();
	public static readonly string[] Sheets = Enumerable.Range (0, 8).Select (i => "drag sheet" + (i == 0 ? "" : i.ToString ()) + " -2.89 1.08").Append ("wait 1").ToArray ();
	public static readonly string[] Glue = { "drag brush -2.89 1.08", "wait 16.5" };
	public static readonly (string dots, int count, string piece, string target)[] Stages = {
		("dot", 16, "frame1", "f1"), ("dota", 16, "frame2", "f2"), ("dotb", 10, "frame3", "f3"), ("dotc", 10, "frame4", "f4"),
		("dotd", 10, "frame5", "f5"), ("dote", 8, "frame6", "f6"), ("dotf", 16, "rightframe1", "rf1"), ("dotg", 16, "rightframe2", "rf2"),
		("doth", 12, "rightframe3", "rf3"), ("doti", 10, "rightframe4", "rf4"), ("dotj", 11, "rightframe5", "rf5"), ("dotk", 8, "rightframe6", "rf6") };
	/// <summary>
	/// Each stage traces its dots 1 to count and then drags its piece onto the target by name; the
	/// first stage gives press pencile, move dot1 to move dot16, release, drag frame1 f1. Front
	/// onto lower and a 1.1-second wait close the run.
	/// </summary>
	public static readonly string[] Frame = Stages.SelectMany (s => Trace (s.dots, 1, s.count).Append ("drag " + s.piece + " " + s.target)).Concat (new[] { "drag front lower", "wait 1.1" }).ToArray ();
	public static readonly string[] Tops = Enumerable.Range (1, 6).Select (i => "drag up" + i + " 2 0.6").ToArray ();
	public static readonly string[] Nails = { "wait 2.6", "click nail", "wait 57" };
	public static readonly string[] Roof = { "drag top1 0 1.2", "drag top2 4 1.2", "drag topbar 2 0.3", "wait 1.1" };
	public static readonly string[] DoorAndWindow = { "drag door 2 -1.3", "wait 1.1", "drag window 2 -1.3" };

	/// <summary>
	/// Each of these prefixes extends the one before it, so ThroughFrame is the longest.
	/// </summary>
	public static readonly string[] ThroughSecondDrive = Host.Then (CutBamboo, LoadTrolley, FirstDrive, LogMachine, SecondDrive);
	public static readonly string[] ThroughGlue = Host.Then (ThroughSecondDrive, Poles, Ropes, Sheets, Glue);
	public static readonly string[] ThroughFrame = Host.Then (ThroughGlue, Frame);

	// Presses the pencil, moves it over dots PREFIX FIRST..LAST and lets go.
	public static IEnumerable<string> Trace (string prefix, int first, int last) {
		// Range counts last - first + 1 values, so first..last is inclusive: ("dot", 1, 16) gives
		// sixteen move lines between the press and the release.
		return Enumerable.Range (first, last - first + 1).Select (k => "move " + prefix + k).Prepend ("press pencile").Append ("release");
	}
}
