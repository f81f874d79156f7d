/*
 * Holds the lobby's tower tab toggle and notify popup; towerTabTglOn switches that toggle on.
 */
using UnityEngine;
using UnityEngine.UI;

public class UILobbyRoot : MonoBehaviour {
    public Toggle _towerTabTgl;
    public UIPopupNotify _notifyPopupObj;

    public void towerTabTglOn() {
        _towerTabTgl.isOn = true;
    }
}
