// The start: does the Unity player's part. It builds in code the objects that the first scene
// would hold, runs frames until the game code is loaded and bound, and prints what it did.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using selneRo.Project.UIScript;
using galvaTra.Audio;

static class Program
{
    static int Main(string[] args)
    {
        Application.dataPath = Path.Combine(AppContext.BaseDirectory, "Assets");
        Application.persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistent");
        Directory.CreateDirectory(Application.persistentDataPath);

        GameObject boot = new GameObject("CodeUpdateManager");
        boot.AddComponent<CodeUpdateManager>();

        GameObject sound = new GameObject("SoundController");
        sound.tag = "SoundController";
        for (int i = 0; i < 4; ++i)
        {
            sound.AddComponent<AudioSource>();
        }
        sound.AddComponent<AudioControllerDelegate>();

        GameObject uiRoot = new GameObject("UI Root");
        GameObject[] holders =
        {
            Holder<XDataLoginPanel>(uiRoot),
            Holder<XDataPVEMode>(uiRoot),
            Holder<XDataMonthCardItem_UI>(uiRoot),
        };

        bool bound = Host.RunUntil(() => holders.All(IsBound), 300);
        Console.WriteLine("code loaded and queued holders bound: " + bound + " (frame " + Time.frameCount + ")");

        GameObject late = Holder<XDataDeviceLight>(uiRoot);
        Host.Frame();
        foreach (GameObject go in holders.Concat(new[] { late }))
        {
            Console.WriteLine(go.name + ": " + string.Join(", ", go.GetComponents<Component>().Select(c => c.GetType().Name)));
        }

        AbMgr.ABDependenceDataMgr versions = cybeZo.TSingleton<AbMgr.ABDependenceDataMgr>.GetInstance();
        Host.RunUntil(() => versions.inOk, 300);
        Console.WriteLine("update list: version " + versions.CurUpdateListVer + ", inOk " + versions.inOk);

        // The game code asks for the data bundles at start; the sound config comes from them.
        bool dataLoaded = false;
        AbMgr.AbResMgr.Instance().LoadDataResAb(delegate(string s) { dataLoaded = true; }, false);
        Host.RunUntil(() => dataLoaded, 300);
        Console.WriteLine("data bundles: " + string.Join(", ", cybeZo.FS.m_ResourceABs.Where(ab => ab != null).Select(ab => ab.name)));

        AudioController audio = cybeZo.TSingleton<AudioController>.GetInstance();
        bool config = audio.SoundData != null;
        Console.WriteLine("audio controller: enabled " + audio.enabled + ", sources " + audio.SourceCount + ", config " + config);
        audio.PlayBackSound(1);
        AudioSource music = sound.GetComponents<AudioSource>()[0];
        Host.RunUntil(() => music.isPlaying, 300);
        Console.WriteLine("music: " + (music.clip != null ? music.clip.name : "none") + ", playing " + music.isPlaying);
        return holders.Concat(new[] { late }).All(IsBound) && versions.inOk && config ? 0 : 1;
    }

    static GameObject Holder<T>(GameObject parent) where T : Component
    {
        GameObject go = new GameObject(typeof(T).Name);
        go.transform.parent = parent.transform;
        go.AddComponent<T>();
        return go;
    }

    // A holder is bound when it carries exactly one logic component: its type name less five characters.
    static bool IsBound(GameObject go)
    {
        return go.GetComponents<Component>().Count(c => c.GetType().Name == go.name.Substring(5)) == 1;
    }
}
