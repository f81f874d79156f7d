/*
 * Hides this settings popup when its optional close button is clicked, after a click sound plays;
 * the button is wired once in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Text;

public class UIPopupSetting : MonoBehaviour {
    StringBuilder _sb;

    public GameObject _closeBtnObj = null;

    // Use this for initialization
    void Awake() {
        _sb = new StringBuilder();

        if (_closeBtnObj != null) {
            // The assigned object must carry a Button, or GetComponent returns null here.
            _closeBtnObj.GetComponent<Button>().onClick.RemoveAllListeners();
            _closeBtnObj.GetComponent<Button>().onClick.AddListener(
                () => btnClickClose()
                );
        }
    }

    void btnClickClose() {
        MGSound._instance.playEff("fx_click_02", 1f, false);
        gameObject.SetActive(false);
    }


}
