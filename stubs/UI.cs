// Stand-in for the engine's UI (UnityEngine.UI, UnityEngine.Events): a button that a host clicks,
// with the scene's listeners. Nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
	public delegate void UnityAction ();

	public class UnityEvent {
		readonly List<UnityAction> calls = new List<UnityAction> ();

		public void AddListener (UnityAction call) {
			calls.Add (call);
		}

		// A listener that throws is reported, and the rest still run.
		public void Invoke () {
			foreach (var call in calls) {
				try {
					call ();
				} catch (Exception e) {
					Engine.Error (e);
				}
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Button : Behaviour {
		public bool interactable { get; set; } = true;
		public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent ();

		public class ButtonClickedEvent : Events.UnityEvent {
		}
	}
}
