// The start: does the Unity player's part. It builds in code the objects that the first scene
// would hold, runs frames until the game code is loaded and bound, and prints what it did.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using selneRo.Project.UIScript;

static class Program
{
    static int Main(string[] args)
    {
        Application.dataPath = Path.Combine(AppContext.BaseDirectory, "Assets");
        Application.persistentDataPath = Path.Combine(AppContext.BaseDirectory, "persistent");
        Directory.CreateDirectory(Application.persistentDataPath);

        GameObject boot = new GameObject("CodeUpdateManager");
        boot.AddComponent<CodeUpdateManager>();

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
        return holders.Concat(new[] { late }).All(IsBound) ? 0 : 1;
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
