/*
 * Tests LogWriter against real temporary folders, setting the shared LoggingConfig switch in each
 * test because the writer reads it on every write. Each test makes its own new folder, so counting
 * files sees only that test's output.
 */
using System;
using System.IO;
using Xunit;

/// <summary>
/// The log job through LogWriter and the shared LoggingConfig switch; one class, so the tests never
/// run side by side on that switch.
/// </summary>
public sealed class LogWriterTests
{
	private static string NewFolder()
	{
		string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(folder);
		// The trailing separator is kept because tests pass this path to LogWriter unchanged.
		return folder + Path.DirectorySeparatorChar;
	}

	[Fact]
	public void WritesTheHeaderOnceAndEachEntryInOrder()
	{
		string folder = NewFolder();
		LoggingConfig.Instance.IsLogging = true;
		LogWriter writer = new LogWriter(folder);
		writer.WriteEntry("first entry");
		writer.WriteEntry("second entry");
		string[] files = Directory.GetFiles(folder);
		Assert.Single(files);
		string[] lines = File.ReadAllLines(files[0]);
		// Two entries give eight lines, with the entries at indexes 3 and 6, three lines apart.
		Assert.Equal(8, lines.Length);
		Assert.Equal("first entry", lines[3]);
		Assert.Equal("second entry", lines[6]);
	}

	[Fact]
	public void WritesNothingWhileLoggingIsOff()
	{
		string folder = NewFolder();
		// Set explicitly, since another test may have left the shared switch on.
		LoggingConfig.Instance.IsLogging = false;
		new LogWriter(folder).WriteEntry("entry");
		Assert.Empty(Directory.GetFiles(folder));
	}

	[Fact]
	public void SwallowsAFailedWrite()
	{
		// This subfolder is never created, so the write fails, and the test passes only if that
		// failure is swallowed.
		string missing = Path.Combine(NewFolder(), "missing") + Path.DirectorySeparatorChar;
		LoggingConfig.Instance.IsLogging = true;
		new LogWriter(missing).WriteEntry("entry");
		Assert.False(Directory.Exists(missing));
	}
}
