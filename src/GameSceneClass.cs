using UnityEngine;

/// <summary>
/// The game scene's start: loads Global's data and hands the scene's lobby UI root and top bar to
/// the statics that the UI reaches them by.
/// </summary>
public class GameSceneClass : MonoBehaviour {
    public static UILobbyRoot _gLobbyUiRoot;
    public static UITopBarRoot _gTopBarUiRoot;

    public UILobbyRoot _lobbyUiRoot;
    public UITopBarRoot _topBarUiRoot;

    void Awake() {
        Global.loadData();

        _gLobbyUiRoot = _lobbyUiRoot;
        _gTopBarUiRoot = _topBarUiRoot;
    }
}
