/*
 * Replaces the gun's shoot rotation with a sideways offset blended from a random value toward
 * evenly spaced slots across the spread, but only when spread and even spread are both nonzero.
 */
using HarmonyLib;
using UnityEngine;

namespace DRANEVIA.Patches
{
    
    [HarmonyPatch(typeof(Gun))]
    internal class Gun_Patch
    {
        [HarmonyPrefix]
		[HarmonyPatch("getShootRotation")]
        private static bool EvenSpread(Gun __instance, int bulletID, int numOfProj, float charge, Vector3 ___forceShootDir, ref Quaternion __result)
		{
			if (__instance.spread == 0f || __instance.evenSpread == 0f)
			{
				// Returning true lets the game's own rotation code run unchanged.
				return true;
			}
			Vector3 direction = __instance.shootPosition.forward;
			if (___forceShootDir != Vector3.zero)
			{
				direction = ___forceShootDir;
			}
			float spreadScale = __instance.multiplySpread * Mathf.Clamp(1f + charge * __instance.chargeSpreadTo, 0f, float.PositiveInfinity);
			float offset = Random.Range(-__instance.spread, __instance.spread);
			offset /= (1f + __instance.projectileSpeed * 0.5f) * 0.5f;
			// Spreads projectiles from -spread to +spread; spread 10 with three projectiles gives
			// -10, 0, 10, and a single projectile gets 0.
			float evenOffset = numOfProj <= 1 ? 0f : bulletID * (__instance.spread * 2f / (numOfProj - 1)) - __instance.spread;
			evenOffset /= (1f + __instance.projectileSpeed * 0.5f) * 0.5f;
			// A clamped even-spread weight of 1 keeps the even offset, while 0 keeps the random
			// one.
			offset = evenOffset + (1f - Mathf.Clamp(__instance.evenSpread * (1f + __instance.chargeEvenSpreadTo * charge), 0f, 1f)) * (offset - evenOffset);
			direction += Vector3.Cross(direction, Vector3.forward) * offset * spreadScale;
			__result = Quaternion.LookRotation(__instance.lockGunToDefault ? __instance.shootPosition.forward : direction);
			// Returning false skips the original method, so the game uses __result.
			return false;
        }
    }
}
