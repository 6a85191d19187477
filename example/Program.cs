// Does the Unity editor's part: lays out and wires the scene, then presses the buttons.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds the scene the way the Unity editor would, and replays button presses given on the command
/// line.
/// </summary>
public static class Program
{
    /// <summary>
    /// Sets three drums inactive, gives each an AudioSource and a Sustur, and returns them with a
    /// map from button name to the action that button runs.
    /// </summary>
    public static (GameObject[], Dictionary<string, Action>) Scene()
    {
        var drums = new GameObject[3];
        var buttons = new Dictionary<string, Action>();
        for (int i = 0; i < 3; i++)
        {
            drums[i] = new GameObject();
            drums[i].SetActive(false);
            drums[i].AddComponent<AudioSource>();
            // The i + 1 makes the names one-based, so sustur1 runs Susturlan on drums[0].
            buttons["sustur" + (i + 1)] = drums[i].AddComponent<Sustur>().Susturlan;
        }
        // Each drum player gets the other two drums as SiblingDrumA and SiblingDrumB, in array
        // order.
        var one = drums[0].AddComponent<DrumPlayerOne>();
        one.SiblingDrumA = drums[1];
        one.SiblingDrumB = drums[2];
        var two = drums[1].AddComponent<DrumPlayerTwo>();
        two.SiblingDrumA = drums[0];
        two.SiblingDrumB = drums[2];
        var three = drums[2].AddComponent<DrumPlayerThree>();
        three.SiblingDrumA = drums[0];
        three.SiblingDrumB = drums[1];
        // Davucall sits on a fourth GameObject outside the drums array, so Main never prints its
        // state.
        var davucall = new GameObject().AddComponent<Davucall>();
        davucall.DrumOne = drums[0];
        davucall.DrumTwo = drums[1];
        davucall.DrumThree = drums[2];
        buttons["davul"] = davucall.ActivateAndSilence;
        buttons["1"] = one.hangidavulcal;
        buttons["2"] = two.hangidavulcal;
        buttons["3"] = three.hangidavulcal;
        return (drums, buttons);
    }

    public static void Main(string[] args)
    {
        var (drums, buttons) = Scene();
        foreach (var word in args)
        {
            // An unknown word is reported and skipped, so one bad name does not stop the later
            // presses.
            if (!buttons.TryGetValue(word, out var press))
            {
                Console.WriteLine("no such button: " + word);
                continue;
            }
            press();
            Console.WriteLine(word);
            // Printing all three drums after every press shows the side effects on the drums that
            // were not pressed.
            for (int i = 0; i < 3; i++)
            {
                var source = drums[i].GetComponent<AudioSource>();
                Console.WriteLine($"  drum{i + 1} active={drums[i].activeSelf} playing={source.isPlaying} loop={source.loop}");
            }
        }
    }
}
