/*
 * Checks the three scripts through the stub engine: the water switcher cycling which object is
 * active, the per-frame material values, and coin sounds, counts and the saved total.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
    [Fact]
    public void AnyKeyShowsOnlyTheNextWaterAndWrapsAfterTheLast() {
        GameObject[] waters = { new(), new(), new() };
        ChangeWater changeWater = new GameObject().AddComponent<ChangeWater>();
        changeWater.waters = waters;
        // Before any key is flagged, an update leaves all three objects active as they were
        // created.
        changeWater.Update();
        Assert.All(waters, w => Assert.True(w.active));
        Input.anyKeyDown = true;
        // Each keyed update leaves exactly the next object active, wrapping from index 2 back to
        // 0.
        foreach (int shown in new[] { 1, 2, 0 }) {
            changeWater.Update();
            Assert.Equal(new[] { waters[shown] }, Array.FindAll(waters, w => w.active));
        }
    }

    [Fact]
    public void FrameScrollsTintsAndScalesTheMaterial() {
        WaterMovement water = new GameObject().AddComponent<WaterMovement>();
        Time.time = 150;
        water.Update();
        Material material = water.gameObject.renderer.material;
        Assert.Equal(14.25f, material.mainTextureOffset.y, 3);
        Assert.Equal(0.5f, material.color.a);
        Assert.Equal(3f, material.mainTextureScale.x);
    }

    [Fact]
    public void CoinsArePlayedCountedSavedAndShown() {
        // A fresh temporary folder makes the saved total start at zero, since GetFloat gives 0 for
        // a missing file.
        PlayerPrefs.folder = Directory.CreateTempSubdirectory().FullName;
        Score score = new GameObject().AddComponent<Score>();
        score.coinSound = new AudioClip();
        score.Start();
        Assert.Equal("COINS: 0", score.guiText.text);
        score.getCoin();
        score.getCoin();
        // The stub's AudioSource records each PlayOneShot, so two coins give two entries of the
        // same clip.
        Assert.Equal(new[] { score.coinSound, score.coinSound }, score.audio.played);
        Assert.Equal("COINS: 2", score.guiText.text);
        // A new Score that starts at 2 shows the total was read back from PlayerPrefs, not kept in
        // the first instance.
        Score next = new GameObject().AddComponent<Score>();
        next.Start();
        Assert.Equal("COINS: 2", next.guiText.text);
    }
}
