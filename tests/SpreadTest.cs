/*
 * Checks that applying the Harmony patch by creating the plug-in fans an even-spread gun's bullets
 * symmetrically, keeps a lone bullet on the plain aim, and leaves guns with zero even spread
 * unchanged.
 */
#:package xunit.v3@3.2.2
#:project ../src/DRANEVIA.csproj
#:property PublishAot=false
using System.Numerics;
using Xunit;

public class EvenSpreadTests
{
	// BepInEx makes the plug-in once, which applies the patch.
	static EvenSpreadTests() => new DRANEVIA.Plugin();

	/// <summary>
	/// Spread is fixed at 0.2 and the aim is +X, so any result other than UnitX comes from the
	/// patch.
	/// </summary>
	static Vector3 Aim(float evenSpread, int bulletID, int numOfProj) => new Gun { spread = 0.2f, evenSpread = evenSpread, shootPosition = { forward = Vector3.UnitX } }.getShootRotation(bulletID, numOfProj, 0f).forward;

	[Fact]
	public void FansEvenlyCentresOneBulletAndLeavesOtherGuns()
	{
		// The first and last of three bullets mirror each other at plus and minus 0.4 in y.
		Assert.Equal(new Vector3(1, 0.4f, 0), Aim(1f, 0, 3));
		Assert.Equal(new Vector3(1, -0.4f, 0), Aim(1f, 2, 3));
		Assert.Equal(Vector3.UnitX, Aim(1f, 0, 1));
		Assert.Equal(Vector3.UnitX, Aim(0f, 0, 3));
	}
}
