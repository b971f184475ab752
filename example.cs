#:project src/DRANEVIA.csproj
#:property PublishAot=false
// The host's part: BepInEx makes the plug-in, then a gun fires one burst.
new DRANEVIA.Plugin();
var gun = new Gun { spread = float.Parse(args[0]), evenSpread = float.Parse(args[1]), shootPosition = { forward = System.Numerics.Vector3.UnitX } };
int count = int.Parse(args[2]);
for (int i = 0; i < count; i++)
{
	System.Console.WriteLine(gun.getShootRotation(i, count, 0f).forward);
}
