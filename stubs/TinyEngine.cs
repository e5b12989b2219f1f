// Stand-in for TinyEngine, the game framework, and its passport (sign-in) server.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using FairyGUI;

namespace TinyEngine {
	public class InitializeAttribute : Attribute {
	}

	public static class UI {
		public abstract class ComponentEvent {
			public abstract void OnLoad();
			public abstract void OnShow();
		}

		static Dictionary<string, Func<GComponent, ComponentEvent>> extensions = new();

		public static void SetExtension(string pkg, string res, Func<GComponent, ComponentEvent> factory) {
			extensions[pkg + "/" + res] = factory;
		}

		public static GComponent Show(string pkg, string res) {
			foreach (var type in typeof(UI).Assembly.GetTypes()) {
				if (type.IsDefined(typeof(InitializeAttribute), false)) { RuntimeHelpers.RunClassConstructor(type.TypeHandle); }
			}
			var component = new GComponent();
			var extension = extensions[pkg + "/" + res](component);
			extension.OnLoad();
			extension.OnShow();
			return component;
		}
	}

	public static class Passport {
		public delegate void LoginCode(string code);

		public abstract class UI {
			public abstract void Login(LoginCode code);
			public abstract void Logout();
		}

		public static string Code, Error;
		public static bool Online = true;

		public static void Guest(Action<bool> callback) {
			if (Online) {
				Code = Guid.NewGuid().ToString();
			} else {
				Error = "passport server unreachable";
			}
			callback(Online);
		}
	}
}
