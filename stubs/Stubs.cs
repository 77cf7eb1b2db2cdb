// Stand-in for the hosts BepInEx (with HarmonyX's PatchAll), Unity and the game.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public Assembly Info => GetType().Assembly;

        protected Logging.ManualLogSource Logger = new Logging.ManualLogSource();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);

        public void LogError(object data) => Console.WriteLine(data);
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource();
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public MonoBehaviour()
        {
            // Calls a non-public Awake from the constructor, unlike Unity, where the engine calls
            // Awake and not a constructor.
            GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class AudioClip
    {
        public string name;
    }

    public class AssetBundle
    {
        private string[] lines;

        public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? new AssetBundle { lines = File.ReadAllLines(path) } : null;

        /// <summary>
        /// Makes one clip per line of a text file, unlike Unity's packed asset bundles.
        /// </summary>
        public T[] LoadAllAssets<T>() where T : AudioClip, new() => lines.Select(line => new T { name = line }).ToArray();
    }
}

public class ShipTeleporter : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip beamUpPlayerBodySFX;

    private void Awake()
    {
    }
}
