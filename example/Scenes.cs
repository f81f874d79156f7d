using Spine.Unity;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays Unity's part in loading a scene: builds the objects that the scene's file would hold (the
/// scene files are not written), sets their inspector fields and activates them.
/// </summary>
public static class Scenes {
    public const string DemoScene = "GA FREE - Demo00 (960x600px)";

    /// <summary>
    /// Adds an object holding a T under parent. One that starts inactive can have its fields set
    /// before it wakes.
    /// </summary>
    public static T add<T>(string name, Transform parent, bool active) where T : Component, new() {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        go.transform.SetParent(parent);
        T component = go.AddComponent<T>();
        go.SetActive(active);
        return component;
    }

    /// <summary>
    /// The demo intro scene: the GUI animation system, the panel (unless left out) and the demo's
    /// script. Returns the panel.
    /// </summary>
    public static GameObject loadDemo(bool withPanel) {
        SceneManager.LoadScene(DemoScene);
        new GameObject("GUIAnimSystemFREE").AddComponent<GUIAnimSystemFREE>();
        GameObject panel = withPanel ? new GameObject("Panel (Middle Center)") : null;
        new GameObject("GA_FREE_Demo00").AddComponent<GA_FREE_Demo00>();
        return panel;
    }
}

/// <summary>
/// The lobby scene: the sound manager, the game scene's start, and under one canvas the lobby UI
/// root (its tower tab toggle and notify popup), the top bar, the settings popup (its close
/// button) and the tower build popup (its texts, skeleton graphic and Animator). The popups start
/// hidden.
/// </summary>
public class LobbyScene {
    public UIPopupSetting _settingPopup;
    public Button _closeBtn;
    public UIPopupTowerBuild _towerBuildPopup;

    public static LobbyScene load() {
        SceneManager.LoadScene("Lobby");
        LobbyScene scene = new LobbyScene();

        GameObject sound = new GameObject("MGSound");
        sound.AddComponent<AudioSource>();
        sound.AddComponent<MGSound>();

        Transform canvas = new GameObject("Canvas").transform;
        UILobbyRoot lobbyUiRoot = Scenes.add<UILobbyRoot>("LobbyUiRoot", canvas, true);
        lobbyUiRoot._towerTabTgl = Scenes.add<Toggle>("TowerTabToggle", lobbyUiRoot.transform, true);
        lobbyUiRoot._notifyPopupObj = Scenes.add<UIPopupNotify>("NotifyPopup", lobbyUiRoot.transform, false);
        UITopBarRoot topBarUiRoot = Scenes.add<UITopBarRoot>("TopBarUiRoot", canvas, true);

        scene._settingPopup = Scenes.add<UIPopupSetting>("SettingPopup", canvas, false);
        scene._closeBtn = Scenes.add<Button>("CloseBtn", scene._settingPopup.transform, true);
        scene._settingPopup._closeBtnObj = scene._closeBtn.gameObject;

        UIPopupTowerBuild towerBuildPopup = Scenes.add<UIPopupTowerBuild>("TowerBuildPopup", canvas, false);
        towerBuildPopup.gameObject.AddComponent<Animator>();
        towerBuildPopup._towerTitleText = Scenes.add<Text>("TitleText", towerBuildPopup.transform, true);
        towerBuildPopup._towerNameText = Scenes.add<Text>("NameText", towerBuildPopup.transform, true);
        towerBuildPopup._sg = Scenes.add<SkeletonGraphic>("SkeletonGraphic", towerBuildPopup.transform, true);
        scene._towerBuildPopup = towerBuildPopup;

        GameSceneClass gameScene = Scenes.add<GameSceneClass>("GameScene", null, false);
        gameScene._lobbyUiRoot = lobbyUiRoot;
        gameScene._topBarUiRoot = topBarUiRoot;
        gameScene.gameObject.SetActive(true);
        return scene;
    }
}
