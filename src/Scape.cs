using Terraria.ModLoader;

namespace Scape
{
	/// <summary>
	/// The mod itself: the class that tModLoader creates before it loads the mod's content.
	/// </summary>
	public class Scape : Mod
	{
	}
}
