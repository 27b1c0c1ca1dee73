namespace talsatia.velreria
{
	/// <summary>
	/// config: the shared connection of talsatia.manage.config.
	/// </summary>
	public class config : talsatia.manage.config
	{
	}
}
