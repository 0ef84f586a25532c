/*
 * Appends entries to a log file under the configured path whose name is built from the current
 * time, doing nothing while the shared logging setting is off. A new file gets a header before its
 * first entry.
 */
using System;
using System.IO;

public sealed class LogWriter
{
	private readonly string _path;

	public LogWriter(string logPath)
	{
		_path = logPath;
	}

	public void WriteEntry(string data)
	{
		// Checked on every call, so switching logging off takes effect without a new writer.
		if (!LoggingConfig.Instance.IsLogging)
		{
			return;
		}
		try
		{
			bool fileExisted = false;
			DateTime now = DateTime.Now;
			// The name includes the formatted current time, so a new file starts whenever that
			// formatted value changes.
			string logFilePath = _path + StringDecoder.bai(2050203688) + now.ToString(StringDecoder.bai(2050203677)) + StringDecoder.bai(2050203660);
			FileStream fileStream;
			if (!File.Exists(logFilePath))
			{
				fileStream = new FileStream(logFilePath, FileMode.Create);
			}
			else
			{
				// Records that the file was already there, which decides below whether the header
				// is written.
				fileExisted = true;
				fileStream = new FileStream(logFilePath, FileMode.Append);
			}
			// Disposing the writer also closes fileStream.
			using (StreamWriter streamWriter = new StreamWriter(fileStream))
			{
				if (!fileExisted)
				{
					streamWriter.Write(StringDecoder.bai(2050204145));
					streamWriter.WriteLine(now.ToString(StringDecoder.bai(2050204140)));
					streamWriter.WriteLine(StringDecoder.bai(2050204123));
				}
				streamWriter.WriteLine(StringDecoder.bai(2050204067), now.ToString(StringDecoder.bai(2050204053)));
				streamWriter.WriteLine(data);
				streamWriter.WriteLine(StringDecoder.bai(2050204038));
			}
		}
		catch
		{
		}
	}
}
