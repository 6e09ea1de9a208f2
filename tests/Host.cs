// Plays the example host in-process with typed commands and reads what it printed.
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

static class Host {
	public static string[] Play (int scene, params string[] commands) {
		var output = new StringWriter ();
		var before = Console.Out;
		Console.SetOut (output);
		try {
			Program.Run (scene, new StringReader (string.Join ("\n", commands)));
		} finally {
			Console.SetOut (before);
		}
		return output.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries).Select (l => l.TrimEnd ('\r')).ToArray ();
	}

	// The value of KEY in the NTH "show NAME" line (from 0; -1: the last one).
	public static string Shown (string[] lines, string name, string key, int nth = -1) {
		var shows = lines.Where (l => l.StartsWith (name + " active=")).ToArray ();
		var line = shows[nth < 0 ? shows.Length + nth : nth];
		return line.Split (' ').First (w => w.StartsWith (key + "=")).Substring (key.Length + 1);
	}

	public static float X (string pair) {
		return float.Parse (pair.Split (',')[0], System.Globalization.CultureInfo.InvariantCulture);
	}

	// The lines appear in this order, others between them.
	public static void InOrder (string[] lines, params string[] wanted) {
		int at = -1;
		foreach (var line in wanted) {
			int next = Array.IndexOf (lines, line, at + 1);
			Assert.True (next > at, "missing in order: " + line);
			at = next;
		}
	}

	public static string[] Then (params string[][] parts) {
		return parts.SelectMany (p => p).ToArray ();
	}
}
