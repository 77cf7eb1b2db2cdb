/*
 * After each ship teleporter's Awake, swaps its beam-up body sound for the plugin's first loaded
 * clip.
 */
using HarmonyLib;
using UnityEngine;

namespace FunnySounds.Patches
{
    [HarmonyPatch(typeof(ShipTeleporter))]
    class ShipTeleporterPatch
    {
        [HarmonyPatch("Awake")]
        [HarmonyPostfix]
        static private void patchBeamUpSound(ShipTeleporter __instance)
        {
            // An empty list keeps the game's own sound.
            if (FunnySoundsBase.soundFX.Count > 0)
            {
                __instance.beamUpPlayerBodySFX = FunnySoundsBase.soundFX[0];
            }
        }
    }
}
