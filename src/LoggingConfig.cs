using System.Diagnostics;

/// <summary>
/// The shared switch that LogWriter reads before every write; logging is off until a caller switches it on.
/// </summary>
public sealed class LoggingConfig
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static readonly LoggingConfig instance = new LoggingConfig();
	public static LoggingConfig Instance
	{
		get
		{
			return instance;
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private bool isLogging;
	public bool IsLogging
	{
		get
		{
			return isLogging;
		}
		set
		{
			isLogging = value;
		}
	}
}
