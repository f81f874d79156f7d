/*
 * Stores the given tutorial kind, then activates its own object, so setting the data also shows
 * the notify popup.
 */
using UnityEngine;

public class UIPopupNotify : MonoBehaviour {
    public eTutorialKind _tutorialKind;

    public void setTutorialData(eTutorialKind eKind) {
        _tutorialKind = eKind;
        gameObject.SetActive(true);
    }
}
