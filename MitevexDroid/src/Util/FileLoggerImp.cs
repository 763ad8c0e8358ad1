/*
 * Appends timestamped lines to Agrilog.txt in a logs folder under the phone database directory,
 * flushing after every write. The constructor opens the file. OpenLog trims an existing file
 * through ShrinkFile before reopening it for append. The log methods reopen the file if CloseLog
 * has nulled the writer. Failures are printed to the console rather than thrown.
 */
using System;
using System.Text;
using System.IO;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Util {
	public class FileLoggerImp {

		public const string fileName = "Agrilog.txt";

		public StreamWriter sw;
		public FileStream fs;
		public StringBuilder buffer;
		/// <summary>
		/// Size threshold in bytes (2,000,000); a larger file is trimmed back toward this size each
		/// time the log is opened.
		/// </summary>
		public static int maxFileSize = 2 * 1000 * 1000;

		public FileLoggerImp() {
			OpenLog();
		}

		public void OpenLog() {
			// The lock on the instance keeps OpenLog and CloseLog from replacing or closing fs and
			// sw at the same time.
			lock(this) {
				try {
					DirectoryInfo d = new DirectoryInfo(ViewModelBag.PhoneDatabaseDir + "logs/");
					if (!d.Exists) {
						d.Create();                    
					}
					string path = ViewModelBag.PhoneDatabaseDir + "logs/" + FileLoggerImp.fileName;
					if (File.Exists(path)) {
						ShrinkFile();
						fs = File.Open(path, FileMode.Append);
					}
					else {
						fs = File.Create(path);
					}
					sw = new StreamWriter(fs);
					BraverixLoggerImp.UpdateLogLevel();
				}
				catch(Exception exp) {
					Console.WriteLine("FileLogger exception " + exp.Message);
				}
			}
		}

		public void CloseLog() {
			lock(this) {
				if (fs != null) {
					sw.Flush();
					fs.Close();
					fs = null;
					sw = null;
				}
			}
		}

		public void LogAndFlush(string log) {
			try {
				if(sw == null) {
					OpenLog();
				}
				sw.WriteLine(DateTime.UtcNow.ToString("MM/dd/yyyy tt hh:mm:ss.fff") + ": " + log);
				sw.Flush();
			}
			catch(Exception exp) {
				Console.WriteLine("Couldn't log:  " + exp.Message);
			}
		}

		public void LogAndFlush(Exception log) {
			try {
				// The details are fetched before the exception is written and go on their own line
				// only when non-empty.
				string deviceandAppDetails = ViewModelBag.GetAppAndDeviceDetails();
				if (sw == null) {
					OpenLog();
				}
				sw.WriteLine(DateTime.UtcNow.ToString("MM/dd/yyyy tt hh:mm:ss.fff") + ": " + log);

				if (!String.IsNullOrEmpty(deviceandAppDetails)) {
					sw.WriteLine(deviceandAppDetails);
				}

				sw.Flush();			
			}
			catch (Exception exp) {
				Console.WriteLine("Couldn't log:  " + exp.Message);
			}
		}

		void ShrinkFile() {
			FileInfo f = new FileInfo(ViewModelBag.PhoneDatabaseDir + "logs/" + FileLoggerImp.fileName);
			if (f.Length > maxFileSize) {
				string path = ViewModelBag.PhoneDatabaseDir + "logs/" + FileLoggerImp.fileName;
				StreamReader reader = new StreamReader(path);

				// For a 2,500,000-byte file, 500,000 characters are read and discarded, and only
				// the text after them is written back.
				int charsToRead = (int)f.Length - maxFileSize;
				Char[] buffer = new Char[charsToRead];

				reader.Read(buffer, 0, charsToRead);
				string newFile = reader.ReadToEnd();
				reader.Close();

				File.WriteAllText(path, newFile);
			}
		}
	}
}
