// Stand-in for Unity's UI (UnityEngine.UI) and its events (UnityEngine.Events): only what the game's
// scripts call. Button.click is the host's tap, which Unity's event system would deliver.
using System.Collections.Generic;

namespace UnityEngine.Events {

public delegate void UnityAction();

public class UnityEvent {
	List<UnityAction> listeners = new List<UnityAction>();
	public void AddListener(UnityAction call) { listeners.Add(call); }
	public void Invoke() {
		foreach(UnityAction call in listeners.ToArray()) { call(); }
	}
}

}

namespace UnityEngine.UI {

public class Text : Behaviour {
	public string text;
	public Color color = new Color(1, 1, 1, 1);
}

public class Image : Behaviour {
	public Sprite sprite;
	public Color color = new Color(1, 1, 1, 1);
	public bool raycastTarget = true;
}

public class Button : Behaviour {
	public Events.UnityEvent onClick = new Events.UnityEvent();
	public bool interactable = true;

	// A click reaches the listeners only while the button is active, enabled and interactable.
	public void click() {
		if(gameObject.in_scene && gameObject.activeInHierarchy && enabled && interactable) { onClick.Invoke(); }
	}
	internal override Component copy() {
		Button b = (Button)base.copy();
		b.onClick = new Events.UnityEvent();
		return b;
	}
}

}
