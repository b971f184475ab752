using BepInEx;
using HarmonyLib;

namespace DRANEVIA
{
	[BepInPlugin(Guid, "DRANEVIA", "1.0.0")]
	public class Plugin : BaseUnityPlugin
	{
		public const string Guid = "dranevia";

		// Applies this assembly's [HarmonyPatch] classes once BepInEx wakes the plug-in.
		private void Awake()
		{
			new Harmony(Guid).PatchAll();
		}
	}
}
