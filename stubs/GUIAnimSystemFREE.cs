// Stand-in for the GUI animation package's GUIAnimSystemFREE (no tweening): a move is done at
// once, MoveIn shows the element and MoveOut hides it, and each prints a line.
using System;
using UnityEngine;

public class GUIAnimSystemFREE : MonoBehaviour {
    public static GUIAnimSystemFREE Instance;

    public bool m_AutoAnimation = true;

    void Awake() {
        Instance = this;
    }

    public void MoveIn(Transform trans, bool isRecursive) {
        trans.gameObject.SetActive(true);
        Console.WriteLine("GUIAnimSystemFREE: MoveIn " + trans.gameObject.name);
    }

    public void MoveOut(Transform trans, bool isRecursive) {
        trans.gameObject.SetActive(false);
        Console.WriteLine("GUIAnimSystemFREE: MoveOut " + trans.gameObject.name);
    }
}
