namespace torvizo_player.M3U.Xtream.Entities
{
	/// <summary>
	/// A guide entry shown by EpgPanel through its EpgSource property.
	/// </summary>
	public class MagEpgItem
	{
	}
}
