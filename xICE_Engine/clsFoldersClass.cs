using System;
using System.IO;
using System.IO.Compression;

namespace xICE_Engine
{
	/// <summary>
	/// Packs a folder's whole tree into one file and back, so that it can be locked as a file.
	/// Methods return 1 on success; on failure LastErrNum and LastErrDes tell why.
	/// </summary>
	public class clsFoldersClass
	{
		public int LastErrNum = 0;
		public string LastErrDes = "";

		public int PackageFiles(string folder, string packageFile, bool overwrite)
		{
			if (!Directory.Exists(folder))
				return Fail(clsXICEClass.ERR_SOURCE_MISSING, "Source folder " + folder + " does not exist.");
			if (File.Exists(packageFile))
			{
				if (!overwrite)
					return Fail(clsXICEClass.ERR_DESTINATION_EXISTS, "Package file " + packageFile + " already exists.");
				File.Delete(packageFile);
			}
			try
			{
				ZipFile.CreateFromDirectory(folder, packageFile, CompressionLevel.Optimal, false);
				return 1;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return Fail(clsXICEClass.ERR_IO, ex.Message);
			}
		}

		public int UnPackFiles(string packageFile, string folder, bool overwrite)
		{
			if (!File.Exists(packageFile))
				return Fail(clsXICEClass.ERR_SOURCE_MISSING, "Package file " + packageFile + " does not exist.");
			try
			{
				using (ZipArchive archive = ZipFile.OpenRead(packageFile))
				{
					foreach (ZipArchiveEntry entry in archive.Entries)
					{
						string path = Path.Combine(folder, entry.FullName);
						// An entry whose name ends in a separator is a folder of its own.
						if (entry.Name.Length == 0)
						{
							Directory.CreateDirectory(path);
							continue;
						}
						Directory.CreateDirectory(Path.GetDirectoryName(path));
						entry.ExtractToFile(path, overwrite);
					}
				}
				return 1;
			}
			catch (InvalidDataException ex)
			{
				return Fail(clsXICEClass.ERR_DAMAGED, "The package is damaged: " + ex.Message);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return Fail(clsXICEClass.ERR_IO, ex.Message);
			}
		}

		private int Fail(int number, string description)
		{
			LastErrNum = number;
			LastErrDes = description;
			return 0;
		}
	}
}
