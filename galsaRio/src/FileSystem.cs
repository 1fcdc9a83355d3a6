using System;
using System.IO;

namespace galsaRio
{
	/// <summary>
	/// File and folder work for the settings, data and log files.
	/// </summary>
	public static class FileSystem
	{
		/// <summary>
		/// Creates the folder when it is missing. True when it was already there.
		/// </summary>
		public static bool CheckFolder(string path)
		{
			if (Directory.Exists(path))
			{
				return true;
			}
			Directory.CreateDirectory(path);
			return false;
		}

		/// <summary>
		/// Creates an empty file when it is missing. True when it was already there.
		/// </summary>
		public static bool CheckFile(string path)
		{
			if (File.Exists(path))
			{
				return true;
			}
			File.Create(path).Dispose();
			return false;
		}

		public static void DeleteFile(string path)
		{
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}

		public static void DirectoryCopy(string source, string destination, bool copySubFolders)
		{
			DirectoryInfo dir = new DirectoryInfo(source);
			if (!dir.Exists)
			{
				return;
			}
			Directory.CreateDirectory(destination);
			foreach (FileInfo file in dir.GetFiles())
			{
				file.CopyTo(Path.Combine(destination, file.Name), true);
			}
			if (copySubFolders)
			{
				foreach (DirectoryInfo sub in dir.GetDirectories())
				{
					DirectoryCopy(sub.FullName, Path.Combine(destination, sub.Name), true);
				}
			}
		}

		/// <summary>
		/// The file's text, or an empty string when it can't be read.
		/// </summary>
		public static string ReadFileToString(string path)
		{
			try
			{
				return File.ReadAllText(path);
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		public static bool WriteStringToFile(string value, string path)
		{
			try
			{
				File.WriteAllText(path, value);
				return true;
			}
			catch (Exception ex)
			{
				Logger.Exception(ex.Message);
				return false;
			}
		}
	}
}
