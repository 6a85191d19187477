/*
 * Each test builds a fresh scene with Program.Scene, presses buttons by name and then checks the
 * drums' AudioSource and active flags. The tests require that a numbered button plays and loops
 * only its own drum, that davul leaves every drum shown and silent, and that a sustur button stops
 * only its own drum.
 */
using UnityEngine;
using Xunit;

public class DrumTests
{
    [Fact]
    public void DrumButtonLoopsOnlyItsDrum()
    {
        var (drums, buttons) = Program.Scene();
        // Buttons 1, 2 and 3 are pressed in turn on one scene, so each press must also stop the
        // drum that the previous press started.
        for (int pressed = 0; pressed < 3; pressed++)
        {
            buttons[$"{pressed + 1}"]();
            for (int i = 0; i < 3; i++)
                Assert.Equal(i == pressed, drums[i].GetComponent<AudioSource>().isPlaying);
            Assert.True(drums[pressed].GetComponent<AudioSource>().loop);
        }
    }

    [Fact]
    public void DavulShowsAndSilencesAllDrums()
    {
        var (drums, buttons) = Program.Scene();
        buttons["2"]();
        buttons["davul"]();
        foreach (var drum in drums)
        {
            Assert.True(drum.activeSelf);
            Assert.False(drum.GetComponent<AudioSource>().isPlaying);
        }
    }

    [Fact]
    public void SusturStopsOnlyItsOwnDrum()
    {
        var (drums, buttons) = Program.Scene();
        var sound = drums[2].GetComponent<AudioSource>();
        buttons["3"]();
        // Pressing sustur1 first checks that silencing a different drum leaves drum 3 playing.
        buttons["sustur1"]();
        Assert.True(sound.isPlaying);
        buttons["sustur3"]();
        Assert.False(sound.isPlaying);
    }
}
