/// <summary>
/// Switches logging on and writes each argument after the first as an entry under the path given first.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		LoggingConfig.Instance.IsLogging = true;
		LogWriter writer = new LogWriter(args[0]);
		for (int i = 1; i < args.Length; i++)
		{
			writer.WriteEntry(args[i]);
		}
	}
}
