// Stand-in for FairyGUI, the UI renderer, without its UI packages.
using System;
using System.Collections.Generic;

namespace FairyGUI {
	public class EventContext {
		public object data;
	}

	public class EventListener {
		Action<EventContext> callbacks = delegate(EventContext context) { };

		public void Add(Action<EventContext> callback) {
			callbacks += callback;
		}

		public void Add(Action callback) {
			callbacks += delegate(EventContext context) { callback(); };
		}

		public void Call(object data) {
			callbacks(new EventContext { data = data });
		}
	}

	public class GComponent {
		Dictionary<string, GComponent> children = new();
		string vars = "";

		public EventListener onClick = new();
		public EventListener onClickLink = new();

		public GComponent asRichTextField {
			get { return this; }
		}

		/// <summary>
		/// A missing name creates and keeps a new child here, where FairyGUI returns null.
		/// </summary>
		public GComponent GetChild(string name) {
			return children.TryGetValue(name, out var child) ? child : children[name] = new GComponent();
		}

		public GComponent SetVar(string name, string value) {
			vars += " " + name + "=" + value;
			return this;
		}

		public void FlushVars() {
			Console.WriteLine(vars.Substring(1));
			vars = "";
		}
	}
}
