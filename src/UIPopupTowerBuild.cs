/*
 * Shows a newly built tower: updateTowerBuildPopup sets the title, localized name and Spine
 * skeleton for the tower kind, and each enable plays a sound and the build animation, then closes
 * the popup when that animation ends. Closing selects the lobby's tower tab, moves the top bar to
 * draw last, and at wave index 3 starts the level-up tutorial.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using System.Text;

public class UIPopupTowerBuild : UIPopup {
    Animator _Ani;

    public Text _towerTitleText;
    public Text _towerNameText;

    public Spine.Unity.SkeletonGraphic _sg;

    StringBuilder _mySb;

    public override void Awake() {
        base.Awake();

        _mySb = new StringBuilder();
        _Ani = gameObject.GetComponent<Animator>();
    }

    public override void OnEnable() {
        base.OnEnable();

        MGSound._instance.playEff("effect_tower_build", 1f, false);

        _Ani.SetTrigger("TowerBuildOn");

        Util.CallFuncAfterChangedAnimEnd(this, _Ani, ()=> {

            OnClose();
        });
    }

    public override void OnCloseFunc() {

        GameSceneClass._gLobbyUiRoot.towerTabTglOn();
        GameSceneClass._gTopBarUiRoot.transform.SetAsLastSibling();

        if (UserData._myWaveData.idx == 3)
        {
            GameSceneClass._gLobbyUiRoot._notifyPopupObj.setTutorialData(eTutorialKind.TowerLvup);
        }
    }

    public void updateTowerBuildPopup(ePrefabs eTowerKind) {

        _towerTitleText.text = Global.getText("UI_Tower_Gatcha_Popup_Title");

        // Emptying the reused builder keeps earlier keys from being appended to.
        _mySb.Remove(0, _mySb.Length);
        _mySb.AppendFormat("UI_Tower_Name_{0}", eTowerKind.ToString());
        _towerNameText.text = Global.getText(_mySb.ToString());

        _sg.skeletonDataAsset = Global._SSdDic[eTowerKind.ToString()];
        _sg.startingAnimation = "Idle";
        _sg.startingLoop = true;
        _sg.Initialize(true);
        
    }
}
