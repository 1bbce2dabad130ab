// Zastępstwo biblioteki SevenZipSharp (nie ma jej w rejestrze NuGet): tylko składowe wywoływane przez
// program (Form1, sellarex.ExtractArchive). Archiwa 7z i zip rozpakowuje SharpCompress; 7z.dll nie jest ładowana.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Common;

namespace SevenZip {
	/// <summary>Błąd archiwum.</summary>
	public class SevenZipException : Exception {
		public SevenZipException(string message, Exception inner) : base(message, inner) { }
	}

	/// <summary>Wspólna baza: ścieżka biblioteki (tu tylko zapamiętana).</summary>
	public abstract class SevenZipBase {
		public static string LibraryPath { get; private set; }
		public static void SetLibraryPath(string libraryPath) { LibraryPath = libraryPath; }
	}

	/// <summary>Opis jednego pliku w archiwum.</summary>
	public struct ArchiveFileInfo {
		public string FileName;
		public ulong Size;
		public bool IsDirectory;
	}

	/// <summary>Odczyt i rozpakowanie archiwum.</summary>
	public sealed class SevenZipExtractor : SevenZipBase, IDisposable {
		private readonly IArchive archive;

		public SevenZipExtractor(string archiveFullName) {
			try {
				archive = ArchiveFactory.Open(archiveFullName);
			} catch (Exception e) when (!(e is FileNotFoundException)) {
				throw new SevenZipException("Nieprawidłowe archiwum: " + archiveFullName + " (" + e.Message + ")", e);
			}
		}

		public ReadOnlyCollection<ArchiveFileInfo> ArchiveFileData {
			get {
				return archive.Entries.Select(en => new ArchiveFileInfo { FileName = en.Key, Size = (ulong)en.Size, IsDirectory = en.IsDirectory }).ToList().AsReadOnly();
			}
		}

		public ReadOnlyCollection<string> ArchiveFileNames {
			get { return archive.Entries.Where(en => !en.IsDirectory).Select(en => en.Key).ToList().AsReadOnly(); }
		}

		public void ExtractArchive(string directory) {
			try {
				foreach (IArchiveEntry en in archive.Entries.Where(en => !en.IsDirectory))
					en.WriteToDirectory(directory, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
			} catch (Exception e) {
				throw new SevenZipException("Błąd rozpakowania: " + e.Message, e);
			}
		}

		public void Dispose() { archive.Dispose(); }
	}
}
