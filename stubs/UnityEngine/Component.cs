// Stand-in for the Unity engine (not rebuilt): components and behaviours, the messages Unity sends
// them by name (Awake, OnEnable, OnDisable, Start, Update) and their coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class Component : Object {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }
    }

    public class Behaviour : Component {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour {
        bool _awake;
        internal bool _started;
        internal List<Coroutine> _coroutines = new List<Coroutine>();

        // Sends a message as Unity does: to the method of that name, private ones included, if any.
        internal void send(string message) {
            MethodInfo method = GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null) {
                method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }

        // Awake once, when first active, then OnEnable; deactivation sends OnDisable and stops the
        // coroutines.
        internal void setActive(bool active) {
            if (active) {
                if (!_awake) {
                    _awake = true;
                    send("Awake");
                }
                if (enabled) {
                    send("OnEnable");
                }
            } else {
                if (enabled) {
                    send("OnDisable");
                }
                _coroutines.Clear();
            }
        }

        public Coroutine StartCoroutine(IEnumerator routine) {
            Coroutine coroutine = new Coroutine { _routine = routine };
            _coroutines.Add(coroutine);
            moveNext(coroutine);
            return coroutine;
        }

        // Runs the coroutine to its next yield: null waits for the next frame, WaitForSeconds for
        // that much frame time.
        internal void moveNext(Coroutine coroutine) {
            if (!coroutine._routine.MoveNext()) {
                _coroutines.Remove(coroutine);
                return;
            }
            WaitForSeconds wait = coroutine._routine.Current as WaitForSeconds;
            coroutine._wait = wait != null ? wait._seconds : 0;
        }
    }

    public class Coroutine {
        internal IEnumerator _routine;
        internal float _wait;
    }

    public class WaitForSeconds {
        internal float _seconds;

        public WaitForSeconds(float seconds) {
            _seconds = seconds;
        }
    }
}
