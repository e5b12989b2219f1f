/*
 * Drives Program.Main end to end: Run writes the table to a file, redirects console output and
 * passes group number "9" and url "u". The tests check the parsed rows and that a failed load
 * keeps the earlier rows. They also check that two runs give different output, the error when
 * offline, and the panel's variables and click output.
 */
using System;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class Tests {
	static string Run(string table) {
		File.WriteAllText("table", table);
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(new[] { "table", "9", "u" });
		return output.ToString();
	}

	[TestMethod]
	public void LoadsRows() {
		StringAssert.StartsWith(Run("StartTime\tEndTime\n1\t2\n3\t\n"), "1 2\n3 0\n");
	}

	[TestMethod]
	public void KeepsPreviousRows() {
		Run("StartTime\n5");
		StringAssert.StartsWith(Run("Other\n1"), "bad table\n5 0\n");
		StringAssert.StartsWith(Run("StartTime\nx"), "bad table\n5 0\n");
		var previous = CDKeyDef.Values;
		CDKeyDef.Load(new byte[0], Form.Table.Reader.Parse)();
		Assert.AreSame(previous, CDKeyDef.Values);
	}

	[TestMethod]
	public void GuestSignIn() {
		Assert.AreNotEqual(Run(""), Run(""));
		// Online is restored right after this run so that later tests sign in normally.
		TinyEngine.Passport.Online = false;
		var output = Run("");
		TinyEngine.Passport.Online = true;
		StringAssert.StartsWith(output, "passport server unreachable\nnumber=");
	}

	[TestMethod]
	public void PanelFillsAndClicks() {
		StringAssert.EndsWith(Run(""), "number=9 url=u\nopen u\nopen u\nserver closed\n");
	}
}
