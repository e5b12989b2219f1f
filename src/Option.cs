/*
 * A settings panel whose static constructor registers a factory that wraps each GComponent built
 * for PKG and RES. OnLoad opens links clicked in the desc text, closes the server connection on
 * logout, and opens the group URL from feedback. OnShow fills desc with the group number and URL.
 */
using System;

using FairyGUI;
using UnityEngine;
using Random = UnityEngine.Random;
using TinyEngine;

[Initialize]
public class Option : TinyEngine.UI.ComponentEvent {
	public const string PKG = "洞府";
	public const string RES = "设置";

	private GComponent component;

	static Option() {
		TinyEngine.UI.SetExtension(PKG, RES, delegate(GComponent component) {
			return new Option { component = component };
		});
	}

	public override void OnLoad() {
		component.GetChild("desc").asRichTextField.onClickLink.Add(delegate(EventContext context) {
			var url = context.data as string;
			// Link data that is not a string is ignored.
			if (url != null) { Game.OpenURL(url); }
		});
		component.GetChild("logout").onClick.Add(delegate() {
			Net.Server.Close();
		});
		component.GetChild("feedback").onClick.Add(delegate() {
			Game.OpenURL(World.QQGroup.url);
		});
	}

	public override void OnShow() {
		component.GetChild("desc").asRichTextField
			.SetVar("number", World.QQGroup.number)
			.SetVar("url", World.QQGroup.url)
			.FlushVars();
	}
}
