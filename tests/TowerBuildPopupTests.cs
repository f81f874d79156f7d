using UnityEngine;
using Xunit;

public class TowerBuildPopupTests {

    /// <summary>
    /// Sets the wave index first, then loads a fresh lobby, shows the popup and fills it for the
    /// cannon tower.
    /// </summary>
    static UIPopupTowerBuild showPopup(int waveIdx) {
        UserData._myWaveData.idx = waveIdx;
        UIPopupTowerBuild popup = LobbyScene.load()._towerBuildPopup;
        popup.gameObject.SetActive(true);
        popup.updateTowerBuildPopup(ePrefabs.CannonTower);
        return popup;
    }

    [Fact]
    public void fillsPlaysAndClosesIntoTutorialAtWave3() {
        UIPopupTowerBuild popup = showPopup(3);
        Assert.Equal("New Tower", popup._towerTitleText.text);
        Assert.Equal("Cannon Tower", popup._towerNameText.text);
        Assert.Equal("CannonTower", popup._sg.skeletonDataAsset.name);
        Assert.Equal("Idle", popup._sg.startingAnimation);
        Assert.True(popup._sg.startingLoop);
        Assert.True(popup._sg.IsValid);
        Assert.Equal("effect_tower_build", MGSound._instance.gameObject.GetComponent<AudioSource>().clip.name);

        Frames.run(10);
        Assert.True(popup.gameObject.activeSelf);
        // The 11th frame, beginning 1.0 s after the load, is the first after which the popup is
        // hidden.
        Frames.run(1);
        Assert.False(popup.gameObject.activeSelf);
        Assert.True(GameSceneClass._gLobbyUiRoot._towerTabTgl.isOn);
        // Last of the canvas's four children.
        Assert.Equal(3, GameSceneClass._gTopBarUiRoot.transform.GetSiblingIndex());
        UIPopupNotify notifyPopup = GameSceneClass._gLobbyUiRoot._notifyPopupObj;
        Assert.True(notifyPopup.gameObject.activeSelf);
        Assert.Equal(eTutorialKind.TowerLvup, notifyPopup._tutorialKind);
    }

    [Fact]
    public void closesWithoutTutorialAtAnotherWave() {
        UIPopupTowerBuild popup = showPopup(2);

        // At wave index 2 the popup closes after the same 11 frames and turns the tower tab on,
        // but shows no tutorial.
        Frames.run(11);
        Assert.False(popup.gameObject.activeSelf);
        Assert.True(GameSceneClass._gLobbyUiRoot._towerTabTgl.isOn);
        Assert.False(GameSceneClass._gLobbyUiRoot._notifyPopupObj.gameObject.activeSelf);
    }
}
