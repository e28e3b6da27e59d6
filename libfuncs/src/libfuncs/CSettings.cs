namespace libfuncs
{
	/// <summary>
	/// Settings handed to a new ChromeApp. It carries no values yet.
	/// </summary>
	public class CSettings
	{
	}
}
