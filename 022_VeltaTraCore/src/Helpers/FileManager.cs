using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
// ReSharper disable InconsistentNaming

namespace VeltaTra.Core.Helpers
{
	/// <summary>
	/// The constructor is public, so Instance is not the only way to get an object. Instances hold
	/// no state.
	/// </summary>
	public sealed class FileManager
	{
		#region Constantes et variables

		private const string CommonFileFolder = "Multimedia";

		#endregion

		#region Singleton Implementation

		private static FileManager instance = null;

		private static readonly object padlock = new object();

		public FileManager()
		{
		}

		public static FileManager Instance
		{
			get
			{
				// Double-checked lock: the inner test stops two threads that both saw null from
				// creating two instances.
				if (instance == null)
				{
					lock (padlock)
					{
						if (instance == null)
						{
							instance = new FileManager();
						}
					}
				}

				return instance;
			}
		}

		#endregion

		#region Méthode publiques

		/// <summary>
		/// Lecture d'un fichier
		/// </summary>
		/// <param name="fullPath">Chemin absolu du fichier à lire</param>
		/// <returns>Contenu du fichier</returns>
		public Stream DownLoad(string fullPath)
		{
			if (!File.Exists(fullPath))
			{
				throw new Exception(
					$@"Le fichier {Path.GetFileName(fullPath)} n'existe pas dans le répertoire {Path.GetDirectoryName(fullPath)}");
			}

			// The caller owns the returned stream and must dispose it.
			return new FileStream(fullPath, FileMode.Open, FileAccess.Read);
		}

		/// <summary>
		/// Upload d'un fiochier vers un emplacement physique (serveur)
		/// </summary>
		/// <param name="httpContent"></param>
		/// <param name="fullPath">Chemin absolu du fichier à lire</param>
		public void Upload(HttpContent httpContent, string fullPath)
		{
			if (httpContent == null)
			{
				throw new Exception("Le fichier est obligatoire");
			}

			// Blocks on the async read. File.Create overwrites any existing file at fullPath.
			using (var inputStream = httpContent.ReadAsStreamAsync().Result)
			using (var streamout = File.Create(fullPath))
			{
				inputStream.CopyTo(streamout);
			}
		}

		/// <summary>
		/// Upload d'un fiochier vers un emplacement physique (serveur)
		/// </summary>
		/// <param name="content">Contenu du fichier en byte</param>
		/// <param name="fullPath">Chemin absolu du fichier à lire</param>
		public void Upload(byte[] content, string fullPath)
		{
			using (Stream inputStream = File.Create(fullPath))
			{
				inputStream.Write(content, 0, content.Length);
			}
		}

		/// <summary>
		/// Supprime un fichier
		/// </summary>
		/// <param name="path"></param>
		public void Delete(string path)
		{
			// A missing file is ignored rather than reported.
			if (File.Exists(path))
			{
				File.Delete(path);
			}
		}

		public string GetDbFormattedFileName(string fileName)
		{
			// Example: "photo.png" gives ".\Multimedia\photo.png". A name without an extension is
			// refused.
			if (string.IsNullOrWhiteSpace(new FileInfo(fileName).Extension))
			{
				throw new Exception("Le nom du fichier n'a pas d'extension");
			}

			return ".\\" + CommonFileFolder + "\\" + fileName;
		}

		public string GetFullPath(string fileName)
		{
			if (string.IsNullOrWhiteSpace(fileName))
			{
				throw new ArgumentNullException(nameof(fileName), "Aucun nom de fichier associé !");
			}

			if (fileName.StartsWith(Uri.UriSchemeFile + Uri.SchemeDelimiter))
			{
				fileName = fileName.Replace(Uri.UriSchemeFile + Uri.SchemeDelimiter, string.Empty);
			}

			// Only paths starting with "." are rebased on the configured folder. Anything else is
			// returned unchanged.
			if (!fileName.StartsWith("."))
			{
				return fileName;
			}

			var repertoireConfigure = ManagerHelper.Instance.Folder;
			if (string.IsNullOrWhiteSpace(repertoireConfigure))
			{
				throw new Exception("Le champ Répertoire n'est pas configuré sur l'environnement !");
			}

			// TrimStart removes every leading dot. Example: folder "D:\Data" with
			// ".\Multimedia\a.png" gives "D:\Data\Multimedia\a.png".
			return repertoireConfigure + fileName.TrimStart('.');
		}

		/// <summary>
		/// Renvoi le prochain nom de fichier disponible dans le répertoire passé en paramètre
		/// </summary>
		public string UniqueFile(string path)
		{
			var dir = Path.GetDirectoryName(path) ?? ".";
			var filename = Path.GetFileName(path);
			var name = Path.GetFileNameWithoutExtension(filename);
			var ext = Path.GetExtension(filename) ?? string.Empty;
			int i = 1;
			while (File.Exists(path))
			{
				// If "doc.txt" exists, tries "doc1.txt", then "doc2.txt" and so on, until a name
				// is free.
				path = Path.Combine(dir, string.Format("{0}{1}{2}", name, i++, ext));
			}

			return path;
		}


		/// <summary>
		/// Determine si le fichier est une image
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static bool IsImageFormat(string name)
		{
			string ext = Path.GetExtension(name) ?? "";
			// Comparison ignores case. A name without an extension is never an image.
			return ImageExtensions.Any(o => o.ToLower() == ext.ToLower());
		}

		#endregion

		#region Méthodes privées

		/// <summary>
		/// Permet de nettoyer un nom de fichier contenant des caractères interdits
		/// </summary>
		/// <param name="name">Le nom du fichier sans le chemin d'accès</param>
		/// <param name="replaceChar">Le caractère qui remplacera les caractères non valides</param>
		/// <returns></returns>
		public static string GetSafeFileName(string name, char replaceChar = '_')
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentNullException(nameof(name));
			}

			var chars = name.ToCharArray();

			for (var i = 0; i < chars.Length; i++)
			{
				// Path separators are replaced as well, so pass a bare name. On Windows, "a:b.txt"
				// becomes "a_b.txt".
				if (InvalidFileNameChars.Contains(chars[i]))
				{
					chars[i] = replaceChar;
				}
			}

			return new string(chars);
		}

		#endregion

		#region Champs privés

		private static readonly ISet<char> InvalidFileNameChars = new SortedSet<char>(Path.GetInvalidFileNameChars());

		private static readonly List<String> ImageExtensions = new List<string> { ".jpg", ".jpeg", ".jpe", ".png", ".gif", ".bmp" };

		#endregion
	}
}
