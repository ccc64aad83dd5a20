/*
 * Checks the game scripts through the stub engine and plug-ins by building the menu and car with
 * Game, pressing buttons as direct calls or SendMessage, and asserting on component state or on
 * the exact lines the stubs write to the console. Output captures those lines, and StartedCar
 * gives a car that has received Start, as Main does before any button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests that read the console never run at once.
public class Tests
{
    /// <summary>
    /// Swaps Console.Out for a StringWriter around the action and puts the old writer back, so
    /// expected text must match every line written, each ended by a newline.
    /// </summary>
    static string Output(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        action();
        Console.SetOut(console);
        return output.ToString();
    }

    static GameObject StartedCar(float mass)
    {
        GameObject car = Game.Car(mass);
        car.SendMessage("Start");
        return car;
    }

    [Fact]
    public void GameGUIRegistersGettersAndCallbacks()
    {
        // The callback receives the call's arguments as an array, so Call("reset", 3) makes p[0] 3
        // and calls goes from 0 to 3.
        int calls = 0;
        GameGUI.Register("speed", () => 42);
        GameGUI.RegisterP("reset", p => calls += (int)p[0]);
        GameGUI.Call("reset", 3);
        Assert.Equal(42, GameGUI.Get("speed"));
        Assert.Equal(42, GameGUI.GetVal("speed").GetValue());
        Assert.Equal(3, calls);
    }

    [Fact]
    public void GameGUIChainsReplacesAndKeepsCallbacks()
    {
        List<string> log = new List<string>();
        // Two RegisterPAdd calls chain, so the first Call logs a then b, and the getter added by
        // Register leaves them in place; RegisterP then replaces the chain, so the second Call
        // logs only c, giving a, b, c.
        GameGUI.RegisterPAdd("chain", p => log.Add("a"));
        GameGUI.RegisterPAdd("chain", p => log.Add("b"));
        GameGUI.Register("chain", () => "value");
        GameGUI.Call("chain");
        GameGUI.RegisterP("chain", p => log.Add("c"));
        GameGUI.Call("chain");
        Assert.Equal(new[] { "a", "b", "c" }, log);
        Assert.Equal("value", GameGUI.Get("chain"));
        // Unknown names give null from both getters, and Call on one returns without throwing.
        Assert.Null(GameGUI.Get("missing"));
        Assert.Null(GameGUI.GetVal("missing"));
        GameGUI.Call("missing");
    }

    [Fact]
    public void NitroPushesCarsOfAnyMassAndSecondPressStops()
    {
        // Each fixed step adds force times 0.02 / mass, so reaching 10 m/s in 50 steps for both 1
        // and 1200 kg means a steady push of 10 × mass per step.
        foreach (float mass in new[] { 1f, 1200f })
        {
            GameObject car = StartedCar(mass);
            GameObject nitros = car.GetComponent<Nitro>().nitros;
            car.GetComponent<Nitro>().ShiftClicked();
            Game.RunSecond(car);
            Assert.True(nitros.activeSelf);
            Assert.Equal(10f, car.GetComponent<Rigidbody>().velocity.z, 3);
            // After the second press, speed holds at 10 because the stub Rigidbody has no drag and
            // no further force is added.
            car.GetComponent<Nitro>().ShiftClicked();
            Game.RunSecond(car);
            Assert.False(nitros.activeSelf);
            Assert.Equal(10f, car.GetComponent<Rigidbody>().velocity.z, 3);
        }
    }

    [Fact]
    public void NitroSetPlaysParticlesAndLeavesNitros()
    {
        Nitro nitro = StartedCar(1200f).GetComponent<Nitro>();
        ParticleSystem particles = nitro.nitros.GetComponent<ParticleSystem>();
        // Index 0 is the Transform of nitros itself, since the stub lists an object's own
        // components before its children, so index 1 is the flame's.
        GameObject flame = nitro.nitros.transform.GetComponentsInChildren<Transform>()[1].gameObject;
        nitro.Set(true);
        Assert.True(nitro.nitro && particles.isPlaying && flame.activeSelf);
        // Set drives the flag, particles and flame but leaves nitros inactive, as Car made it.
        Assert.False(nitro.nitros.activeSelf);
        nitro.Set(false);
        Assert.False(nitro.nitro || particles.isPlaying || flame.activeSelf);
    }

    [Fact]
    public void TakeOffSwitchTogglesAircraftAndAnimators()
    {
        GameObject car = StartedCar(1200f);
        aircraftstart start = car.GetComponent<aircraftstart>();
        foreach (bool on in new[] { true, false })
        {
            // SendMessage reaches every component on the car with ShiftClicked, and the asserts
            // follow one Update, so the first pass expects on and the second off.
            car.SendMessage("ShiftClicked");
            car.SendMessage("Update");
            Assert.Equal(on, car.GetComponent<Aircraft>().enabled);
            Assert.Equal(on, start._animator.GetBool("startaircraft"));
            Assert.Equal(on, start._animators.GetBool("startaircraft"));
        }
    }

    [Fact]
    public void FlyNitroLogsEachPress()
    {
        flynitro fly = StartedCar(1200f).GetComponent<flynitro>();
        Assert.Equal("jop\nnope\n", Output(() => { fly.ShiftClicked(); fly.ShiftClicked(); }));
    }

    [Fact]
    public void MenuLinksOpenTheirUrls()
    {
        GameObject menu = Game.Menu();
        string output = Output(() =>
        {
            foreach (string link in new[] { "moregames_url", "pixelhunter", "ragdollfighter", "facebook", "twitter" })
                menu.SendMessage(link);
        });
        // Split yields one more piece than there are matches, so subtracting one counts the
        // OpenURL lines.
        Assert.Equal(5, output.Split("Application.OpenURL https://").Length - 1);
    }

    [Fact]
    public void MenuGameModesShowInterstitialThenLoad()
    {
        GameObject menu = Game.Menu();
        foreach (string mode in new[] { "StartNewGame choosegame", "ragdollnormal 3rdPersonController-Mobile", "ragdoll_build build_ragdoll",
            "santa santaclausragdool", "girl girl", "arrowauto arrowautoaim" })
        {
            // Each entry pairs the menu method with the level it should load after the
            // interstitial.
            string[] pair = mode.Split(' ');
            Assert.Equal("Chartboost.showInterstitial HomeScreen\nApplication.LoadLevel " + pair[1] + "\n", Output(() => menu.SendMessage(pair[0])));
        }
    }

    [Fact]
    public void MenuCarGameLoadsWithoutInterstitial()
    {
        Assert.Equal("Application.LoadLevel start\n", Output(() => Game.Menu().SendMessage("cargame")));
    }

    [Fact]
    public void MenuQuitQuits()
    {
        Assert.Equal("Application.Quit\n", Output(() => Game.Menu().SendMessage("Click_Quit")));
    }

    [Fact]
    public void StartUpAdInitializesPreloadsAndShows()
    {
        // StartsWith, because other Start calls may write further lines after the three ad lines.
        Assert.StartsWith("AppLovin.InitializeSdk\nAppLovin.PreloadInterstitial\nAppLovin.ShowInterstitial\n", Output(() => Game.Menu().SendMessage("Start")));
    }

    [Fact]
    public void RatingPromptShowsAtStart()
    {
        // Contains, because the test fixes no order between this line and the ad lines.
        Assert.Contains("RateUI.ShowRateWindow\n", Output(() => Game.Menu().SendMessage("Start")));
    }
}
