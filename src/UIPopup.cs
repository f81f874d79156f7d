using UnityEngine;

/// <summary>
/// The popups' base: OnClose hides the popup, then runs OnCloseFunc, which a popup overrides with
/// what its closing does.
/// </summary>
public class UIPopup : MonoBehaviour {

    public virtual void Awake() {
    }

    public virtual void OnEnable() {
    }

    public virtual void OnCloseFunc() {
    }

    public void OnClose() {
        gameObject.SetActive(false);
        OnCloseFunc();
    }
}
