using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-ins keep static state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The jobs of shared/JOBS.md, played through the start's scene and actions; then the rules they rest on.</summary>
public class JobTests
{
    const string Ad = "ad: interstitial";
    /// <summary>
    /// Each line touches the misir script's object with a new collider object whose name and tag
    /// are the same; for example, i = 3 gives "touch misir misir3", tagged misir3.
    /// </summary>
    static readonly string[] Pickups = Enumerable.Range(1, 20).Select(i => "touch misir misir" + i).ToArray();

    /// <summary>
    /// Prefs are cleared first, so a count or completion saved by an earlier test is gone. Output
    /// is silenced before Start because Launch prints the scene load. Launch also sets timeScale to
    /// 1 and quality to 5.
    /// </summary>
    public JobTests()
    {
        PlayerPrefs.DeleteAll();
        Console.SetOut(TextWriter.Null);
        Oyun.Start();
    }

    /// <summary>Plays the lines; returns what the last one printed.</summary>
    static string Play(params string[] lines)
    {
        // All lines but the last. Play needs at least one line, because lines[^1] throws on an
        // empty array.
        foreach (var line in lines[..^1])
            Oyun.Do(line);
        var output = new StringWriter();
        Console.SetOut(output);
        Oyun.Do(lines[^1]);
        // Printing goes back to the null writer, so the returned text holds only the last line's
        // output.
        Console.SetOut(TextWriter.Null);
        return output.ToString();
    }

    static bool Shown(string name) => Oyun.Objects[name].activeSelf;
    static AudioSource Audio(string name) => Oyun.Objects[name].GetComponent<AudioSource>();
    static string TimerText() => Oyun.Objects["sayac"].GetComponent<Text>().text;

    static void AssertPausedAndMuted(params string[] hidden)
    {
        Assert.Equal(0, Time.timeScale);
        // The volumes are compared as arrays, element by element.
        Assert.Equal([0f, 0f], new[] { Audio("muzik").volume, Audio("ses").volume });
        Assert.All(hidden, name => Assert.False(Shown(name)));
    }

    [Fact]
    public void MainMenu()
    {
        // Launch left quality at 5, so this expects the first frame of gir, with its Start calls
        // and the click, to leave it at 0.
        Play("click giris giris1");
        Assert.Equal(("Level Sec", 0), (Application.loadedLevelName, QualitySettings.GetQualityLevel()));
        // The Settings test shows yuksek sets 5, so this expects the serbet click frame to bring
        // the level back to 0.
        Play("click kaliteayar yuksek", "click giris serbet");
        Assert.Equal(("serbest", 0), (Application.loadedLevelName, QualitySettings.GetQualityLevel()));
        Play("click giris uyari1");
        Assert.Equal("uyari", Application.loadedLevelName);
        foreach (var (method, level) in new[] { ("dorse", "actros"), ("dorseli", "actrosdorse") })
        {
            // The object is taken before the click, because the load at the end of that frame
            // rebuilds Objects, and Build hides the new load object.
            var load = Oyun.Objects["load"];
            Play("click giris " + method);
            Assert.True(load.activeSelf);
            Assert.Equal(level, Application.loadedLevelName);
        }
        Assert.Contains("open url: https://play.google.com/store/apps/details?id=com.example.app", Play("click giris oyver"));
    }

    [Fact]
    public void Settings()
    {
        Assert.Contains(Ad, Play("click kaliteayar exitac"));
        Assert.True(Shown("ayarpaneli"));
        Play("click kaliteayar exitayar");
        Assert.False(Shown("ayarpaneli"));
        // Indexes into QualitySettings.names: 0 is Very Low, 2 is Medium and 5 is Ultra.
        foreach (var (method, level) in new[] { ("endusuk", 0), ("orta", 2), ("yuksek", 5) })
        {
            Play("click kaliteayar " + method);
            Assert.Equal(level, QualitySettings.GetQualityLevel());
        }
    }

    [Fact]
    public void Music()
    {
        for (int i = 1; i <= 7; i++)
        {
            // Build names each AudioClip after its field, so the clip name shows which field was
            // played, from Clip1 to Clip7. The music is stopped before each choice.
            Play("click muzik muzikoff", "click muzik muzik" + i);
            Assert.Equal(("Clip" + i, true), (Audio("muzik").clip.name, Audio("muzik").isPlaying));
        }
        Play("click muzik muzikoff");
        Assert.False(Audio("muzik").isPlaying);
        Play("click muzik muzik1", "click muzik muzac");
        Assert.True(Shown("muzikpaneli"));
        Play("click muzik muzikkapat");
        Assert.False(Shown("muzikpaneli"));
        Assert.True(Audio("muzik").isPlaying);
    }

    [Fact]
    public void BrakeSound()
    {
        // The clip named Clip comes from the ses script's AudioClip field of that name.
        Play("click ses sesfren");
        Assert.Equal(("Clip", true), (Audio("ses").clip.name, Audio("ses").isPlaying));
    }

    [Fact]
    public void ForkliftForks()
    {
        var animation = Oyun.Objects["Forklift"].GetComponent<Animation>();
        Play("click Forklift_System Kapat");
        Assert.True(animation.IsPlaying("open slow"));
        Play("click Forklift_System ac");
        Assert.True(animation.IsPlaying("close slow"));
    }

    [Fact]
    public void CarAndWeaponPanels()
    {
        Play("click degisim araba");
        Assert.Equal((false, true), (Shown("arabapanelleri"), Shown("silahpanelleri")));
        Play("click degisim silah");
        Assert.Equal((true, false), (Shown("arabapanelleri"), Shown("silahpanelleri")));
    }

    [Fact]
    public void ScoreKeys_LReadsTheSavedScoreBack()
    {
        // The second S saves 1, before counting up to 2.
        Assert.StartsWith("1" + Environment.NewLine, Play("key S", "key S", "key L"));
    }

    [Fact]
    public void Countdown()
    {
        // One second is 64 frames of 1/64 s, counting down from the 90 that Build gives timeLeft.
        // The next 89.5 s brings the total to 90.5, past zero.
        Play("wait 1");
        Assert.Equal("Time:89", TimerText());
        Play("wait 89.5");
        Assert.True(Shown("Oyunbitismenusu"));
        AssertPausedAndMuted("ayarekrani");
    }

    [Fact]
    public void Obstacle()
    {
        // The win screen is shown first, so the check can see the obstacle hide it.
        Oyun.Objects["kazanmaekrani"].SetActive(true);
        Assert.DoesNotContain(Ad, Play("touch engel Engel"));
        Assert.True(Shown("EngelS"));
        AssertPausedAndMuted("kazanmaekrani", "ayarekrani", "sayac");
    }

    [Fact]
    public void CargoDropped()
    {
        Oyun.Objects["kazanmaekrani"].SetActive(true);
        Assert.Contains(Ad, Play("touch kargo zemin"));
        Assert.True(Shown("EngelS"));
        AssertPausedAndMuted("kazanmaekrani", "ayarekrani", "sayac");
    }

    [Fact]
    public void Finish_MarksTheLevelCompleted()
    {
        // dorse loads actros, so completion is saved under actros_completed.
        Play("click giris dorse");
        Oyun.Objects["EngelS"].SetActive(true);
        Assert.Contains(Ad, Play("touch kazanmasistemi win"));
        Assert.True(Shown("kazanmaekrani"));
        AssertPausedAndMuted("ayarekrani", "EngelS", "sayac");
        Assert.Equal(1, PlayerPrefs.GetInt("actros_completed"));
    }

    [Fact]
    public void CornPickups()
    {
        // The lose panel is shown first, so the check can see the win hide it. The start scene is
        // gir, so gir_completed is expected.
        Oyun.Objects["EngelS"].SetActive(true);
        Assert.Contains(Ad, Play(Pickups));
        for (int i = 1; i <= 20; i++)
            Assert.Equal((false, true), (Shown("m" + i), Oyun.Objects["t" + i].GetComponent<ParticleSystem>().isPlaying));
        Assert.Equal(1, PlayerPrefs.GetInt("gir_completed"));
        Assert.True(Shown("kazanmaekrani"));
        Assert.All(new[] { "ayarekrani", "sayac", "EngelS" }, name => Assert.False(Shown(name)));
    }

    [Fact]
    public void WinScreen()
    {
        Play("click giris dorse", "touch kazanmasistemi win");
        // These are the old scene's objects. The check is that the click hid them before the
        // reload replaced them.
        var won = Oyun.Objects["kazanmaekrani"];
        var lost = Oyun.Objects["EngelS"];
        lost.SetActive(true);
        var output = Play("click kazandin tekrar");
        Assert.Contains("scene loaded: actros", output);
        Assert.Contains(Ad, output);
        Assert.False(won.activeSelf || lost.activeSelf);
        foreach (var method in new[] { "levelmenuac", "nextlevel" })
        {
            // uyari1 first loads a different scene, so arriving at Level Sec is due to the
            // kazandin method.
            Play("click giris uyari1", "click kazandin " + method);
            Assert.Equal("Level Sec", Application.loadedLevelName);
        }
    }

    [Fact]
    public void TimeUpScreen()
    {
        // 91 seconds runs out the countdown in actros before the buttons are used.
        Play("click giris dorse", "wait 91");
        Assert.Contains("scene loaded: actros", Play("click surebitti tekrar"));
        Play("click surebitti levelmenuac");
        Assert.Equal("Level Sec", Application.loadedLevelName);
    }

    [Fact]
    public void TimeUpScreenWithAd()
    {
        var output = Play("click surebittireklam tekrarla");
        Assert.Contains("scene loaded: gir", output);
        Assert.Contains(Ad, output);
        Play("click surebittireklam levelmenusu");
        Assert.Equal("Level Sec", Application.loadedLevelName);
    }

    [Fact]
    public void RetryAndHomeButtons()
    {
        var output = Play("click tekrar tekrarlar");
        Assert.Contains("scene loaded: gir", output);
        Assert.Contains(Ad, output);
        foreach (var (method, level) in new[] { ("homme", "Level Sec"), ("homes", "gir") })
        {
            Assert.Contains(Ad, Play("click tekrar " + method));
            Assert.Equal(level, Application.loadedLevelName);
        }
    }

    [Fact]
    public void BannerAd()
    {
        // The banner is expected within the first second after the start.
        Assert.Contains("ad: Banner ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID shows at the Top", Play("wait 1"));
    }

    [Fact]
    public void InterstitialAd_Each90SecondsOfPlayAndOnAsking()
    {
        // 89 seconds is 5696 frames and shows no interstitial. The 90th second shows one.
        Assert.DoesNotContain(Ad, Play("wait 89"));
        Assert.Contains(Ad, Play("wait 1"));
        // When that one closed, the next was loaded.
        Assert.Contains(Ad, Play("click kaliteayar exitac"));
    }

    [Fact]
    public void Corn_WinsOnlyWhenTheCountIsExactly20()
    {
        // Nineteen numbered pickups plus one collider tagged plain misir should not win. misirlar
        // is expected hidden and misirtozu playing.
        Assert.DoesNotContain(Ad, Play([.. Pickups[..19], "touch misir misir"]));
        Assert.False(Shown("misirlar"));
        Assert.True(Oyun.Objects["misirtozu"].GetComponent<ParticleSystem>().isPlaying);
        Assert.False(Shown("kazanmaekrani"));
        Assert.Contains(Ad, Play(Pickups[19]));
        // A 21st entry passes 20 and does not win again.
        Assert.DoesNotContain(Ad, Play(Pickups[0]));
    }

    [Theory]
    [InlineData("engel", "Engel")]
    [InlineData("kargo", "zemin")]
    [InlineData("kazanmasistemi", "win")]
    public void OtherTag_OnlySetsTimeScaleTo1(string script, string tag)
    {
        // The first touch uses the real tag. The upper-case tag is expected only to set timeScale
        // back to 1, and sayac stays hidden from the first touch.
        Play("touch " + script + " " + tag);
        Assert.DoesNotContain(Ad, Play("touch " + script + " " + tag.ToUpperInvariant()));
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("sayac"));
    }

    [Fact]
    public void Paused_CountdownAndAdTimerStandStill()
    {
        // Once the countdown ends, timeScale is 0, so Frame gives a deltaTime of 0. Neither the
        // timer nor the ad timer moves during the next 100 seconds.
        Play("wait 91");
        var timeUp = TimerText();
        Assert.DoesNotContain(Ad, Play("wait 100"));
        Assert.Equal(timeUp, TimerText());
    }

    [Fact]
    public void Reload_BuildsTheLevelAfresh()
    {
        // The reload makes Build create new script instances, so the timer, the shown pickups and
        // the corn count all start over. One more pickup then does not win.
        Play([.. Pickups[..19], "wait 30", "click tekrar tekrarlar", "wait 1"]);
        Assert.Equal("Time:89", TimerText());
        Assert.True(Shown("m1"));
        Assert.DoesNotContain(Ad, Play(Pickups[19]));
    }
}
