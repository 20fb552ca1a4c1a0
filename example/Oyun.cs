// The start: does Unity's part and no more. It builds the game's one scene in code, runs its frames and
// takes the player's actions from standard input, one a line, printing what the player would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MadLevelManager;
using UnityEngine;
using UnityEngine.UI;

public static class Oyun
{
    /// <summary>One frame's length: about 60 a second, a power of two so that play time adds up exactly.</summary>
    public const float Frame = 1f / 64;

    /// <summary>The build settings' scene list; the first is loaded at start.</summary>
    static readonly string[] Scenes = ["gir", "Level Sec", "uyari", "serbest", "actros", "actrosdorse"];

    /// <summary>The screens and panels hidden when a scene starts.</summary>
    static readonly string[] Hidden = ["kazanmaekrani", "EngelS", "Oyunbitismenusu", "ayarpaneli", "muzikpaneli", "silahpanelleri", "load"];

    /// <summary>Fields that name an object other than their own name.</summary>
    static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>
    {
        ["engel"] = "EngelS", ["engelmenusu"] = "EngelS", ["kazandinn"] = "kazanmaekrani", ["kazanmamenusu"] = "kazanmaekrani", ["ayar"] = "ayarekrani"
    };

    /// <summary>Every object of the scene by name, and the scripts by their class name.</summary>
    public static readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();
    static readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    static readonly List<MonoBehaviour> all = new List<MonoBehaviour>();
    static readonly HashSet<string> panels = new HashSet<string>();

    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
            Do(line);
    }

    public static void Start() => Engine.Launch(Scenes, Build);

    static void Build()
    {
        Objects.Clear();
        scripts.Clear();
        all.Clear();
        panels.Clear();
        // Timer sits on the countdown: hiding sayac stops it.
        Add("sayac", typeof(Timer), typeof(Text));
        // The buttons' scripts; those that send ReklamAc find the interstitial beside them.
        Add("Canvas", typeof(giris), typeof(kaliteayar), typeof(degisim), typeof(kazandin), typeof(surebitti), typeof(surebittireklam),
            typeof(tekrar), typeof(aracsecim), typeof(ReklamInterstitial1), typeof(Reklam));
        Add("muzik", typeof(muzik), typeof(AudioSource));
        Add("ses", typeof(ses), typeof(AudioSource));
        Add("Forklift", typeof(Forklift_System), typeof(Animation));
        Objects["Forklift"].GetComponent<Animation>().AddClip(new AnimationClip(), "open slow");
        Objects["Forklift"].GetComponent<Animation>().AddClip(new AnimationClip(), "close slow");
        // Each ends with an else that sets Time.timeScale to 1, so each has its own object.
        Add("kazanmasistemi", typeof(kazanmasistemi), typeof(ReklamInterstitial1));
        Add("kargo", typeof(kargo), typeof(ReklamInterstitial1));
        Add("engel", typeof(engel));
        Add("misir", typeof(misir), typeof(ReklamInterstitial1));
        Add("kamera", typeof(RCCarkakamera), typeof(RCConkamera), typeof(rccarkakamerayan));
        foreach (var script in all)
            foreach (var field in script.GetType().GetFields())
            {
                object value = field.FieldType == typeof(GameObject) ? Panel(Aliases.GetValueOrDefault(field.Name, field.Name))
                    : field.FieldType == typeof(ParticleSystem) ? Get(field.Name).AddComponent<ParticleSystem>()
                    : field.FieldType == typeof(AudioClip) ? new AudioClip { name = field.Name }
                    : field.FieldType == typeof(Text) ? Objects["sayac"].GetComponent<Text>()
                    : field.Name == "timeLeft" ? 90f : null;
                if (value != null)
                    field.SetValue(script, value);
            }
        foreach (var name in Hidden)
            Objects[name].SetActive(false);
    }

    static GameObject Get(string name) => Objects.TryGetValue(name, out var found) ? found : Objects[name] = new GameObject(name);

    static GameObject Panel(string name)
    {
        panels.Add(name);
        return Get(name);
    }

    static void Add(string name, params Type[] types)
    {
        foreach (var type in types)
            if (Get(name).AddComponent(type) is MonoBehaviour script)
            {
                all.Add(script);
                scripts.TryAdd(type.Name, script);
            }
    }

    /// <summary>Plays one line of the player's actions, then shows what the player sees.</summary>
    public static void Do(string line)
    {
        var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        Action play;
        try
        {
            play = Read(words);
        }
        catch (Exception e)
        {
            Console.WriteLine("error: can't read \"" + line + "\": " + (e is IndexOutOfRangeException ? "a word is missing" : e.Message));
            return;
        }
        play();
        Show();
    }

    static Action Read(string[] words)
    {
        switch (words[0])
        {
            case "wait":
                int frames = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / Frame);
                return () =>
                {
                    for (int i = 0; i < frames; i++)
                        Engine.Frame(Frame);
                };
            case "key":
                var key = Enum.GetNames<KeyCode>().Contains(words[1]) ? Enum.Parse<KeyCode>(words[1]) : throw new FormatException("no key " + words[1]);
                return () => Engine.Frame(Frame, () => Engine.Press(key));
            case "touch":
                var body = Script(words[1]).gameObject;
                string tag = words[2];
                return () => Engine.Frame(Frame, () => body.SendMessage("OnTriggerEnter", new GameObject(tag) { tag = tag }.AddComponent<Collider>()));
            case "click":
                var script = Script(words[1]);
                var method = script.GetType().GetMethod(words[2], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes)
                    ?? throw new FormatException(words[1] + " has no method " + words[2]);
                return () => Engine.Frame(Frame, () => method.Invoke(script, null));
            default:
                throw new FormatException("no action " + words[0]);
        }
    }

    static MonoBehaviour Script(string name) => scripts.TryGetValue(name, out var script) ? script : throw new FormatException("no script " + name);

    static void Show()
    {
        int quality = QualitySettings.GetQualityLevel();
        Console.WriteLine("  level " + Application.loadedLevelName + ", quality " + quality + " " + QualitySettings.names[quality]
            + ", timeScale " + Time.timeScale + ", " + Objects["sayac"].GetComponent<Text>().text);
        Console.WriteLine("  shown: " + string.Join(" ", Objects.Keys.Where(name => panels.Contains(name) && Objects[name].activeSelf)));
        var animation = Objects["Forklift"].GetComponent<Animation>();
        var playing = Objects.Values.Where(o => o.GetComponent<ParticleSystem>()?.isPlaying == true).Select(o => o.name)
            .Concat(new[] { "open slow", "close slow" }.Where(animation.IsPlaying));
        Console.WriteLine("  playing: " + string.Join(", ", playing));
        foreach (var name in new[] { "muzik", "ses" })
        {
            var source = Objects[name].GetComponent<AudioSource>();
            Console.WriteLine("  " + name + ": " + (source.clip?.name ?? "no clip") + (source.isPlaying ? " playing" : " stopped") + ", volume " + source.volume);
        }
    }
}
