/*
 * Checks the demo intro's timing with frames of 0.1 s: the panel stays shown through 3 s and then
 * hides, and the next demo scene is active after 36 frames, with or without the panel.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class DemoIntroTests {
    const string NextScene = "GA FREE - Demo01 (960x600px)";

    [Fact]
    public void movesPanelInAndOutThenLoadsNextDemo() {
        GameObject panel = Scenes.loadDemo(true);
        Assert.False(GUIAnimSystemFREE.Instance.m_AutoAnimation);

        Frames.run(30);
        Assert.True(panel.activeSelf);
        // The 31st frame, which begins at 3.0 s, is the one that hides the panel.
        Frames.run(1);
        Assert.False(panel.activeSelf);

        Frames.run(4);
        Assert.Equal(Scenes.DemoScene, SceneManager.GetActiveScene().name);
        Frames.run(1);
        Assert.Equal(NextScene, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void loadsNextDemoWithoutPanel() {
        Scenes.loadDemo(false);

        Frames.run(36);
        Assert.Equal(NextScene, SceneManager.GetActiveScene().name);
    }
}
