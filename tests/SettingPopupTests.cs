/*
 * Checks the settings popup's close button: each click plays fx_click_02 at volume 1 without
 * looping and hides the popup, while with the popup's close button object unset a click leaves it
 * shown and plays nothing.
 */
using UnityEngine;
using Xunit;

public class SettingPopupTests {

    [Fact]
    public void closeButtonPlaysClickAndHidesPopupEachTime() {
        LobbyScene lobby = LobbyScene.load();
        AudioSource effSource = MGSound._instance.gameObject.GetComponent<AudioSource>();

        for (int click = 0; click < 2; click++) {
            lobby._settingPopup.gameObject.SetActive(true);
            // Clearing the clip makes the second round prove that its own click played the effect,
            // not the first click.
            effSource.clip = null;
            lobby._closeBtn.onClick.Invoke();

            Assert.Equal("fx_click_02", effSource.clip.name);
            Assert.Equal(1f, effSource.volume);
            Assert.False(effSource.loop);
            Assert.True(effSource.isPlaying);
            Assert.False(lobby._settingPopup.gameObject.activeSelf);
        }
    }

    [Fact]
    public void withoutCloseButtonClickDoesNothing() {
        LobbyScene lobby = LobbyScene.load();
        lobby._settingPopup._closeBtnObj = null;
        lobby._settingPopup.gameObject.SetActive(true);

        lobby._closeBtn.onClick.Invoke();
        Assert.True(lobby._settingPopup.gameObject.activeSelf);
        Assert.Null(MGSound._instance.gameObject.GetComponent<AudioSource>().clip);
    }
}
