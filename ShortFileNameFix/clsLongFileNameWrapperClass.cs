using System.IO;

namespace ShortFileNameFix
{
	/// <summary>
	/// Turns a path into its long form, each part spelled as the file system names it.
	/// </summary>
	public class clsLongFileNameWrapperClass
	{
		/// <summary>
		/// Parts that do not exist are kept as they were given.
		/// </summary>
		public string GetLongPathName(string path)
		{
			string fullPath = Path.GetFullPath(path);
			string longPath = Path.GetPathRoot(fullPath);
			foreach (string part in fullPath.Substring(longPath.Length).Split(Path.DirectorySeparatorChar))
			{
				if (part.Length == 0)
					continue;
				// The directory listing gives the entry's own spelling, as a short name's pattern
				// finds the long entry it stands for.
				string[] entries = Directory.Exists(longPath) ? Directory.GetFileSystemEntries(longPath, part) : new string[0];
				longPath = entries.Length > 0 ? entries[0] : Path.Combine(longPath, part);
			}
			return longPath;
		}
	}
}
