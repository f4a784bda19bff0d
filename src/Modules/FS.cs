/*
 * Wraps System.IO and the Visual Basic FileIO helpers so that file, directory, download and hash
 * operations return a bool or an empty string instead of throwing. When an operation fails, it
 * goes to FSCatch, which may do nothing or may write an exception log, show a message box and
 * exit, depending on the ExceptionMode the caller passes. Create, Delete and Move poll once a
 * second until the file system shows the change. A failed delete is retried by a ForceDelete that
 * clears file attributes first.
 */
using Microsoft.VisualBasic;
using FileIO = Microsoft.VisualBasic.FileIO;

using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.ObjectModel;

using static sm64pcBuilder2.Globals.Main;
using static sm64pcBuilder2.Globals.Enums;

namespace sm64pcBuilder2.Modules
{
	internal static class FS
	{
		public static ReadOnlyCollection<string> GetFiles(string directory, FileIO.SearchOption searchType, params string[] wildcards) => FileIO.FileSystem.GetFiles(directory, searchType, wildcards);
		public static ReadOnlyCollection<string> GetDirectories(string directory, FileIO.SearchOption searchType, params string[] wildcards) => FileIO.FileSystem.GetDirectories(directory, searchType, wildcards);
		public static string GetParentPath(string path) => FileIO.FileSystem.GetParentPath(path);
		/// <summary>
		/// Null or empty input returns string.Empty, and so does any exception from
		/// FileIO.CombinePath, so callers test for an empty result instead of catching. For
		/// example, CombinePath("", "a") gives "".
		/// </summary>
		public static string CombinePath(string baseDirectory, string relativePath)
		{
			if (string.IsNullOrEmpty(baseDirectory) || string.IsNullOrEmpty(relativePath)) return string.Empty;

			string combinedPath;

			try { combinedPath = FileIO.FileSystem.CombinePath(baseDirectory, relativePath); }
			catch { return string.Empty; }

			return combinedPath;
		}

		/// <summary>
		/// NoExit returns at once, with no log and no message box. Any other mode logs the
		/// exception and shows it to the user. The action text is title-cased for the caption, so
		/// "delete" becomes "Delete Failed".
		/// </summary>
		private static void FSCatch(Exception ex, string pathToSanitize, string action, N.ExceptionMode mode)
		{
			if (mode == N.ExceptionMode.NoExit) return;

			// The app folder prefix is stripped before the ProgramData prefix, and the user name
			// is then replaced with the censored value. If AppFull were C:\App, then
			// C:\App\logs\x.txt would be shown as logs\x.txt.
			string pathFixed = pathToSanitize.Replace(G.Path.AppFull + System.IO.Path.DirectorySeparatorChar, "");
			string sanitizedPath = pathFixed.Replace(G.Path.ProgramData + System.IO.Path.DirectorySeparatorChar, "").Replace(Environment.UserName, G.Path.UserNameCensored);
			string msgBoxTitle = Thread.CurrentThread.CurrentCulture.TextInfo.ToTitleCase(action) + " Failed";
			string msgBoxExpMessage = "";
			// This default style, which includes Question, applies only to modes that return to
			// the caller. The exit modes replace it below.
			MsgBoxStyle msgBoxStyle = MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.SystemModal;

			if (mode == N.ExceptionMode.NormalExit || mode == N.ExceptionMode.ImmediateExit)
			{
				msgBoxTitle += " - Fatal Error";
				msgBoxExpMessage = Environment.NewLine + Environment.NewLine + "Click OK to exit";
				msgBoxStyle = MsgBoxStyle.Critical | MsgBoxStyle.SystemModal;
			}

			// The log is written before the message box so the logs folder can be opened on that
			// log after the user dismisses it.
			var exceptionLog = Utils.WriteExceptionLog(ex.GetType().Name, ex.Message, ex.StackTrace);

			Interaction.MsgBox($"Failed to {action}: {sanitizedPath}" + Environment.NewLine + Environment.NewLine + "You may experience unexpected results!!!" + Environment.NewLine + Environment.NewLine + "Exception: " + ex.GetType().Name + Environment.NewLine + Environment.NewLine + G.ExceptionPostMessage + msgBoxExpMessage, msgBoxStyle, msgBoxTitle);
			Sm64pcBuilder2.OpenLogsFolderAction(exceptionLog);

			// NormalExit lets Application.Exit close the forms through the message loop, while
			// ImmediateExit ends the process with code 0. Any other mode falls through, and the
			// caller returns false.
			switch (mode)
			{
				case N.ExceptionMode.NormalExit: Application.Exit(); break;
				case N.ExceptionMode.ImmediateExit: Environment.Exit(0); break;
			}
		}

		public struct File
		{
			public static bool Create(string fileToCreate, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				// The stream that Create returns is closed at once so no handle stays open. The
				// loop then waits until the new file is visible.
				try { System.IO.File.Create(fileToCreate).Close(); while (!System.IO.File.Exists(fileToCreate)) Thread.Sleep(1000); }
				catch (Exception ex) { FSCatch(ex, fileToCreate, "create", mode); return false; }
				return true;
			}
			public static bool Delete(string fileToDelete, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				// Any exception from the plain delete is swallowed and retried by ForceDelete.
				// Only a failure there reaches FSCatch with the caller's mode.
				try { System.IO.File.Delete(fileToDelete); while (System.IO.File.Exists(fileToDelete)) Thread.Sleep(1000); }
				catch (Exception) { return ForceDelete(fileToDelete, mode); }
				return true;
			}
			private static bool ForceDelete(string fileToDelete, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				if (!System.IO.File.Exists(fileToDelete)) return true;
				// Resetting the attributes to Normal removes a read-only flag, which would
				// otherwise make File.Delete fail.
				try { System.IO.File.SetAttributes(fileToDelete, FileAttributes.Normal); System.IO.File.Delete(fileToDelete); }
				catch (Exception ex) { FSCatch(ex, fileToDelete, "delete", mode); return false; }
				return true;
			}
			public static bool Copy(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				// Identical paths, two nulls, or a missing source return false without calling
				// FSCatch, even under an exit mode.
				if ((source ?? "") == (destination ?? "") || !System.IO.File.Exists(source)) return false;
				try { System.IO.File.Copy(source, destination, true); }
				catch (Exception ex) { FSCatch(ex, source, "copy", mode); return false; }
				return true;
			}
			public static bool Move(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				if ((source ?? "") == (destination ?? "") || !System.IO.File.Exists(source)) return false;
				// MoveFile replaces an existing destination. The loop then waits until the source
				// path no longer exists.
				try { FileIO.FileSystem.MoveFile(source, destination, true); while (System.IO.File.Exists(source)) Thread.Sleep(1000); }
				catch (Exception ex) { FSCatch(ex, source, "move", mode); return false; }
				return true;
			}
			public static bool Exists(string path) => System.IO.File.Exists(path);
			/// <summary>
			/// Download ignores ExceptionMode. Here mandatory decides whether the message says the
			/// program will exit and whether Application.Exit is called, and false is returned
			/// either way.
			/// </summary>
			public static bool Download(string source, string destination, string message, bool mandatory, bool overwrite = true)
			{
				try
				{
					Uri redirectedSource;
					// This first request only learns the final URI after any redirects, and its
					// response is disposed at once. The file is then fetched from that URI with no
					// credentials, the progress UI shown, a 10000 ms timeout and the overwrite
					// flag.
					using (var response = ((HttpWebRequest)WebRequest.Create(source)).GetResponse()) redirectedSource = new Uri(response.ResponseUri.AbsoluteUri);
					My.MyProject.Computer.Network.DownloadFile(redirectedSource, destination, null, true, 10000, overwrite);
				}
				catch (Exception ex)
				{
					string msgBoxExpMessage = string.Empty;
					if (mandatory) msgBoxExpMessage = Environment.NewLine + Environment.NewLine + "Click OK to exit";
					var exceptionLog = Utils.WriteExceptionLog(ex.GetType().Name, ex.Message, ex.StackTrace);
					Interaction.MsgBox($"Builder2 failed to download {message}." + Environment.NewLine + Environment.NewLine + "Are you having Internet connection issues?" + Environment.NewLine + "Unfortunately, Builder2 requires access to the Internet in order to download a required file." + Environment.NewLine + Environment.NewLine + "Exception: " + ex.GetType().Name + Environment.NewLine + Environment.NewLine + G.ExceptionPostMessage + msgBoxExpMessage, MsgBoxStyle.Critical | MsgBoxStyle.SystemModal, "Download Failed");
					Sm64pcBuilder2.OpenLogsFolderAction(exceptionLog);
					if (mandatory) Application.Exit();
					return false;
				}
				return true;
			}
			/// <summary>
			/// A missing file counts as not in use. Otherwise any failure to open the file with an
			/// exclusive read/write lock counts as in use, whether it comes from a sharing
			/// conflict, denied access or anything else.
			/// </summary>
			public static bool IsInUse(string path)
			{
				if (!System.IO.File.Exists(path)) return false;

				try
				{
					// FreeFile supplies an unused Visual Basic file number, and that number must
					// be closed again with FileClose.
					int fileVB = FileSystem.FreeFile();
					FileSystem.FileOpen(fileVB, path, OpenMode.Binary, OpenAccess.ReadWrite, OpenShare.LockReadWrite);
					FileSystem.FileClose(fileVB);
				}
				catch { return true; }

				return false;
			}
			/// <summary>
			/// Returns the hash as uppercase hex with the dashes removed, 32 characters long.
			/// BitConverter would give "0A-FF" for two bytes, which becomes "0AFF". A missing file
			/// yields string.Empty.
			/// </summary>
			public static string MD5Sum(string fileName)
			{
				if (!System.IO.File.Exists(fileName)) return string.Empty;

				using (MD5 md5 = MD5.Create())
				using (FileStream stream = System.IO.File.OpenRead(fileName))
				{
					return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
				}
			}
		}
		public struct Directory
		{
			public static bool Create(string dirToCreate, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				// CreateDirectory also creates any missing parent directories and does not throw
				// if the directory already exists.
				try { System.IO.Directory.CreateDirectory(dirToCreate); while (!System.IO.Directory.Exists(dirToCreate)) Thread.Sleep(1000); }
				catch (Exception ex) { FSCatch(ex, dirToCreate, "create", mode); return false; }
				return true;
			}
			public static bool Delete(string dirToDelete, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				// A directory that does not exist counts as already deleted and returns true.
				if (!System.IO.Directory.Exists(dirToDelete)) return true;
				try { System.IO.Directory.Delete(dirToDelete, true); while (System.IO.Directory.Exists(dirToDelete)) Thread.Sleep(1000); }
				catch (Exception) { return ForceDelete(dirToDelete, mode); }
				return true;
			}
			/// <summary>
			/// Clears the attributes on the directory and on each file it holds, deletes those
			/// files, recurses into each subdirectory, and then deletes the now-empty directory
			/// non-recursively. The recursive calls use the default NoExit mode, and their results
			/// are not checked. If anything remains, the final Delete throws, and that failure is
			/// reported with the caller's mode.
			/// </summary>
			private static bool ForceDelete(string dirToDelete, N.ExceptionMode mode = N.ExceptionMode.NoExit)
			{
				if (!System.IO.Directory.Exists(dirToDelete)) return true;
				try
				{
					System.IO.File.SetAttributes(dirToDelete, FileAttributes.Normal);
					string[] files = System.IO.Directory.GetFiles(dirToDelete);
					string[] dirs = System.IO.Directory.GetDirectories(dirToDelete);
					foreach (var file in files)
					{
						System.IO.File.SetAttributes(file, FileAttributes.Normal);
						System.IO.File.Delete(file);
					}
					foreach (var dir in dirs) ForceDelete(dir);
					System.IO.Directory.Delete(dirToDelete, false);
				}
				catch (Exception ex) { FSCatch(ex, dirToDelete, "delete", mode); return false; }
				return true;
			}
			public static bool Exists(string path) => System.IO.Directory.Exists(path);
			public static System.Collections.Generic.IEnumerable<string> EnumerateFiles(string path) => System.IO.Directory.EnumerateFiles(path);
			public static System.Collections.Generic.IEnumerable<string> EnumerateFiles(string path, string searchPattern) => System.IO.Directory.EnumerateFiles(path, searchPattern);
			public static System.Collections.Generic.IEnumerable<string> EnumerateFileSystemEntries(string path) => System.IO.Directory.EnumerateFileSystemEntries(path);
			public static System.Collections.Generic.IEnumerable<string> EnumerateDirectories(string path) => System.IO.Directory.EnumerateDirectories(path);
			public static string[] GetFiles(string path) => System.IO.Directory.GetFiles(path);
			public static string[] GetFiles(string path, string searchPattern) => System.IO.Directory.GetFiles(path, searchPattern);
			public static string[] GetDirectories(string path) => System.IO.Directory.GetDirectories(path);
			public static string[] GetDirectories(string path, string searchPattern) => System.IO.Directory.GetDirectories(path, searchPattern);
			public static string[] GetLogicalDrives() => System.IO.Directory.GetLogicalDrives();
			/// <summary>
			/// The three public wrappers differ only in the UIOption they pass and in whether
			/// overwrite is true.
			/// </summary>
			public struct CopyType
			{
				private static bool Copy(string source, string destination, FileIO.UIOption dialog, N.ExceptionMode mode, bool overwrite = true)
				{
					// As with files, identical paths or a missing source directory return false
					// without any message.
					if ((source ?? "") == (destination ?? "") || !System.IO.Directory.Exists(source)) return false;
					try
					{
						// With overwrite true, which only the Overwrite wrapper uses, the dialog
						// option is not used and existing files are replaced.
						if (overwrite) FileIO.FileSystem.CopyDirectory(source, destination, true);
						else FileIO.FileSystem.CopyDirectory(source, destination, dialog);
					}
					catch (Exception ex) { FSCatch(ex, source, "copy", mode); return false; }
					return true;
				}

				public static bool Overwrite(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit) => Copy(source, destination, FileIO.UIOption.OnlyErrorDialogs, mode);
				/// <summary>
				/// WithOnlyErrors and WithAllDialogs pass false for overwrite, so FileIO copies
				/// with the given UIOption.
				/// </summary>
				public static bool WithOnlyErrors(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit) => Copy(source, destination, FileIO.UIOption.OnlyErrorDialogs, mode, false);
				public static bool WithAllDialogs(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit) => Copy(source, destination, FileIO.UIOption.AllDialogs, mode, false);
			}
			/// <summary>
			/// MoveType mirrors CopyType with the same wrapper pattern. It also waits until the
			/// source directory is gone before returning true.
			/// </summary>
			public struct MoveType
			{
				private static bool Move(string source, string destination, FileIO.UIOption dialog, N.ExceptionMode mode, bool overwrite = true)
				{
					if ((source ?? "") == (destination ?? "") || !System.IO.Directory.Exists(source)) return false;
					try
					{
						// With overwrite true, which only the Overwrite wrapper uses, the UIOption
						// is not used, and files already at the destination are replaced.
						if (overwrite) FileIO.FileSystem.MoveDirectory(source, destination, true);
						else FileIO.FileSystem.MoveDirectory(source, destination, dialog);
						while (System.IO.Directory.Exists(source)) Thread.Sleep(1000);
					}
					catch (Exception ex) { FSCatch(ex, source, "move", mode); return false; }
					return true;
				}

				public static bool Overwrite(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit) => Move(source, destination, FileIO.UIOption.OnlyErrorDialogs, mode);
				public static bool WithOnlyErrors(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit) => Move(source, destination, FileIO.UIOption.OnlyErrorDialogs, mode, false);
				public static bool WithAllDialogs(string source, string destination, N.ExceptionMode mode = N.ExceptionMode.NoExit) => Move(source, destination, FileIO.UIOption.AllDialogs, mode, false);
			}
		}
		/// <summary>
		/// Thin pass-throughs to System.IO.Path. DirectorySeparatorChar is exposed as a method
		/// rather than a field.
		/// </summary>
		public struct Path
		{
			public static string GetFileName(string path) => System.IO.Path.GetFileName(path);
			public static char DirectorySeparatorChar() => System.IO.Path.DirectorySeparatorChar;
		}
	}
}
