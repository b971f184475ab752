// Stand-in for Unity, BepInEx and the game's Gun: just what the plug-in uses.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public static class Vector3Members
	{
		extension(Vector3)
		{
			public static Vector3 zero => Vector3.Zero;
			public static Vector3 forward => Vector3.UnitZ;
		}
	}

	// Keeps just the direction that it looks along.
	public record struct Quaternion(Vector3 forward)
	{
		public static Quaternion LookRotation(Vector3 forward) => new(forward);
	}

	public class Transform
	{
		public Vector3 forward;
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) => System.Math.Clamp(value, min, max);
	}

	public static class Random
	{
		public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
	}
}

namespace BepInEx
{
	public class BepInPlugin : System.Attribute
	{
		public BepInPlugin(string guid, string name, string version) { }
	}

	public abstract class BaseUnityPlugin
	{
		// Unity calls Awake once the component is made.
		protected BaseUnityPlugin()
		{
			GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}
}

public class Gun
{
	public float spread, evenSpread, multiplySpread = 1f, chargeSpreadTo, projectileSpeed, chargeEvenSpreadTo;
	public bool lockGunToDefault;
	public Transform shootPosition = new();
	public Vector3 forceShootDir;

	// The game's plain aim.
	public Quaternion getShootRotation(int bulletID, int numOfProj, float charge) => Quaternion.LookRotation(shootPosition.forward);
}
