/*
 * Loads the plugin at startup: it applies the teleporter patch, then loads every audio clip from
 * the newBeamUp asset bundle next to the plugin's DLL into the shared soundFX list. The patch
 * reads that list, so the list stays empty when the bundle fails to load.
 */
using BepInEx;
using FunnySounds.Patches;
using HarmonyLib;
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;
using BepInEx.Logging;

namespace FunnySounds
{
    [BepInPlugin(modGUID, modName, modVersion)]
    public class FunnySoundsBase : BaseUnityPlugin
    {
        // version 1.0.2
        private const string modGUID = "cybetra.FunnySounds";
        private const string modName = "FunnySounds";
        private const string modVersion = "1.0.2";

        /// <summary>
        /// Holds the first plugin object to wake, whose Info supplies the folder the bundle is read
        /// from.
        /// </summary>
        private static FunnySoundsBase instance;

        internal ManualLogSource mls;

        internal static List<AudioClip> soundFX;

        private readonly Harmony harmony = new Harmony(modGUID);

        internal static AssetBundle Bundle;

        void Awake()
        {
            if (instance == null)
            {
                instance = this;
            }

            {
                mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);
                mls.LogInfo("FunnySounds awoke");

                harmony.PatchAll(typeof(ShipTeleporterPatch));
            }

            mls = Logger;
            // Starts out empty rather than null, so the patch finds no clip if the bundle cannot
            // be loaded.
            soundFX = new List<AudioClip>();

            string directory = instance.Info.Location;
            directory = directory.TrimEnd("FunnySounds.dll".ToCharArray());
            Bundle = AssetBundle.LoadFromFile(directory + "newBeamUp");
            if (Bundle != null)
            {
                // Replaces the empty list with the bundle's clips; the patch uses only the clip at
                // index 0.
                soundFX = Bundle.LoadAllAssets<AudioClip>().ToList<AudioClip>();
                mls.LogInfo("Successfully loaded AssetBundle");
            }
            else
            {
                mls.LogError("Failed to load AssetBundle");
            }
        }
    }
}
