using System;
using System.Globalization;
using System.IO;
using Library;

namespace Android.Interfaces
{
	/// <summary>
	/// Keeps each file in the app's files directory; the last session is a file too.
	/// </summary>
	public class FileManager : IFileManager
	{
		private const string LastSessionFile = "lastSession";

		private static string PathOf(string fileName)
		{
			return Path.Combine(AutofacApp.AppContext.FilesDir.AbsolutePath, fileName);
		}

		public void SaveDataToFile(string fileName, string data)
		{
			File.WriteAllText(PathOf(fileName), data);
		}

		/// <summary>
		/// Throws when the file does not exist.
		/// </summary>
		public string RetrieveDataFromFile(string fileName)
		{
			return File.ReadAllText(PathOf(fileName));
		}

		public void DeleteFile(string fileName)
		{
			File.Delete(PathOf(fileName));
		}

		public void SaveLastSession()
		{
			SaveDataToFile(LastSessionFile, DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Throws while no session was saved, which the main screens take as the first run.
		/// </summary>
		public DateTime ReadLastSession()
		{
			return DateTime.Parse(RetrieveDataFromFile(LastSessionFile), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
		}
	}
}
