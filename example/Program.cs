// The example start: plays Unity's part for the three jobs. It loads each scene (Scenes builds
// its objects), runs frames and prints what the game's classes did.
// Arguments: a tower kind and a wave index (defaults: the first tower kind and 3).
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

const float frameTime = 0.1f;

// Demo intro: frames run until the next demo scene is active.
Console.WriteLine("== Demo intro, frames of " + frameTime + " s");
Scenes.loadDemo(true);
Console.WriteLine("auto animation: " + (GUIAnimSystemFREE.Instance.m_AutoAnimation ? "on" : "off"));
float time = runFramesUntil(() => SceneManager.GetActiveScene().name != Scenes.DemoScene);
Console.WriteLine($"{time:0.0} s: scene loaded: {SceneManager.GetActiveScene().name}");

// Settings popup: shown, then its close button clicked.
Console.WriteLine("== Settings popup");
LobbyScene lobby = LobbyScene.load();
AudioSource effSource = MGSound._instance.gameObject.GetComponent<AudioSource>();
lobby._settingPopup.gameObject.SetActive(true);
Console.WriteLine("shown: " + lobby._settingPopup.gameObject.activeSelf);
lobby._closeBtn.onClick.Invoke();
Console.WriteLine($"close clicked: effect {effSource.clip.name} (volume {effSource.volume}, loop {effSource.loop}), shown: {lobby._settingPopup.gameObject.activeSelf}");

// Tower build popup: shown (it wakes, and its Awake makes the builder that filling uses), filled
// for the tower kind, then frames run until it closes itself.
ePrefabs eTowerKind = args.Length > 0 ? Enum.Parse<ePrefabs>(args[0]) : default(ePrefabs);
UserData._myWaveData.idx = args.Length > 1 ? int.Parse(args[1]) : 3;
Console.WriteLine($"== Tower build popup for {eTowerKind}, wave index {UserData._myWaveData.idx}");
lobby = LobbyScene.load();
UIPopupTowerBuild popup = lobby._towerBuildPopup;
popup.gameObject.SetActive(true);
popup.updateTowerBuildPopup(eTowerKind);
Console.WriteLine($"title: {popup._towerTitleText.text}; name: {popup._towerNameText.text}");
Console.WriteLine($"skeleton: {popup._sg.skeletonDataAsset.name}, animation {popup._sg.startingAnimation}, loop {popup._sg.startingLoop}, initialized {popup._sg.IsValid}");
Console.WriteLine($"effect: {MGSound._instance.gameObject.GetComponent<AudioSource>().clip.name}");
time = runFramesUntil(() => !popup.gameObject.activeSelf);
UILobbyRoot lobbyUiRoot = GameSceneClass._gLobbyUiRoot;
Console.WriteLine($"{time:0.0} s: closed; shown: {popup.gameObject.activeSelf}, tower tab on: {lobbyUiRoot._towerTabTgl.isOn}, top bar sibling index: {GameSceneClass._gTopBarUiRoot.transform.GetSiblingIndex()} (tower build popup: {popup.transform.GetSiblingIndex()})");
Console.WriteLine("tutorial: " + (lobbyUiRoot._notifyPopupObj.gameObject.activeSelf ? lobbyUiRoot._notifyPopupObj._tutorialKind.ToString() : "none"));

// Runs frames until done; returns when the last frame run began, the first beginning at 0 s.
float runFramesUntil(Func<bool> done) {
    float begin = 0f;
    HostLoop.step(frameTime);
    while (!done()) {
        begin += frameTime;
        HostLoop.step(frameTime);
    }
    return begin;
}
