using System;
using System.Collections;
using UnityEngine;

public static class Util {

    /// <summary>
    /// On a coroutine of mb: waits until ani has left the state it is in at the call, then until
    /// the new state's animation has run to its end, then calls func.
    /// </summary>
    public static void CallFuncAfterChangedAnimEnd(MonoBehaviour mb, Animator ani, Action func) {
        mb.StartCoroutine(waitChangedAnimEnd(ani, func));
    }

    static IEnumerator waitChangedAnimEnd(Animator ani, Action func) {
        int startHash = ani.GetCurrentAnimatorStateInfo(0).fullPathHash;
        while (ani.GetCurrentAnimatorStateInfo(0).fullPathHash == startHash) {
            yield return null;
        }
        while (ani.GetCurrentAnimatorStateInfo(0).normalizedTime < 1f) {
            yield return null;
        }
        func();
    }
}
