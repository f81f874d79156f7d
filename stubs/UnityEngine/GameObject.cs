// Stand-in for the Unity engine (not rebuilt): a scene object, its components and whether it is
// active; (de)activation sends the messages of the behaviours on it and on its active children.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public class GameObject : Object {
        internal List<Component> _components = new List<Component>();
        bool _activeSelf = true;

        public GameObject(string name) {
            this.name = name;
            transform = new Transform { gameObject = this };
            _components.Add(transform);
            transform.SetParent(null);
        }

        public Transform transform { get; }

        public bool activeSelf { get { return _activeSelf; } }

        /// <summary>
        /// activeInHierarchy is internal in this stub, while in Unity it is a public property.
        /// </summary>
        internal bool activeInHierarchy {
            get { return _activeSelf && (transform._parent == null || transform._parent.gameObject.activeInHierarchy); }
        }

        public static GameObject Find(string name) {
            return SceneManager.objects().FirstOrDefault(go => go.activeInHierarchy && go.name == name);
        }

        public void SetActive(bool value) {
            bool wasActive = activeInHierarchy;
            _activeSelf = value;
            if (activeInHierarchy != wasActive) {
                sendActive(value);
            }
        }

        void sendActive(bool active) {
            foreach (MonoBehaviour behaviour in _components.OfType<MonoBehaviour>().ToList()) {
                behaviour.setActive(active);
            }
            foreach (Transform child in transform._children.ToList()) {
                if (child.gameObject._activeSelf) {
                    child.gameObject.sendActive(active);
                }
            }
        }

        public T AddComponent<T>() where T : Component, new() {
            T component = new T { gameObject = this };
            _components.Add(component);
            if (component is MonoBehaviour behaviour && activeInHierarchy) {
                behaviour.setActive(true);
            }
            return component;
        }

        public T GetComponent<T>() where T : Component {
            return _components.OfType<T>().FirstOrDefault();
        }
    }
}
