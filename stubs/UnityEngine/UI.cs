// Stand-in for the Unity engine's UI (not rebuilt): nothing is drawn; a button is clicked by
// invoking its onClick.
using System;

namespace UnityEngine.UI {
    public class Text : MonoBehaviour {
        public string text;
    }

    public class Toggle : MonoBehaviour {
        public bool isOn;
    }

    public class Button : MonoBehaviour {
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent {
            Action _listeners;

            public void AddListener(Action call) {
                _listeners += call;
            }

            public void RemoveAllListeners() {
                _listeners = null;
            }

            public void Invoke() {
                _listeners?.Invoke();
            }
        }
    }
}
