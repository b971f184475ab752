using BepInEx;
using HarmonyLib;

namespace DRANEVIA
{
	[BepInPlugin("dranevia", "DRANEVIA", "1.0.0")]
	public class Plugin : BaseUnityPlugin
	{
		// Applies this assembly's [HarmonyPatch] classes once BepInEx wakes the plug-in.
		private void Awake()
		{
			new Harmony("dranevia").PatchAll();
		}
	}
}
