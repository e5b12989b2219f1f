// Loads the table, signs in and shows the settings panel.
using System;
using System.IO;

public class Program {
	public static void Main(string[] args) {
		// A null result from Load marks a table that failed to parse; the rows in Values are
		// printed either way.
		if (CDKeyDef.Load(File.ReadAllBytes(args[0]), Form.Table.Reader.Parse) == null) {
			Console.WriteLine("bad table");
		}
		foreach (var row in CDKeyDef.Values) {
			Console.WriteLine(row.StartTime + " " + row.EndTime);
		}

		new PassportUI().Login(delegate(string code) {
			Console.WriteLine(code);
		});

		// These are set before Show, and the tests expect the panel's output to carry both values.
		World.QQGroup.number = args[1];
		World.QQGroup.url = args[2];
		var panel = TinyEngine.UI.Show(Option.PKG, Option.RES);
		// Clicks on the description link and on the feedback and logout buttons are simulated by
		// calling their listeners directly.
		panel.GetChild("desc").asRichTextField.onClickLink.Call(args[2]);
		panel.GetChild("feedback").onClick.Call(null);
		panel.GetChild("logout").onClick.Call(null);
	}
}
