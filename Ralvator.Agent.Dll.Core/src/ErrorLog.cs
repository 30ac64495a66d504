/*
 * Records error messages in three places, each configured through application settings: the event
 * log, a log file per day, and a comma-separated temp file. Each method catches its own
 * exceptions, so a logging failure never reaches the caller. Both file methods build their folder
 * path from the parent of the StartupPath setting.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Configuration;
using System.Text;

namespace Ralvator.Agent.Dll.Core
{
	/// <summary>
	/// 시스템 로그를 담당하는 클레스입니다.
	/// </summary>
	internal class ErrorLog
	{
	/// <summary>
	/// 시스템 로그를 담당하는 클레스입니다.
	/// </summary>
		internal static void SaveLogEvent(string message)
		{
			EventLog log = null;

			string sourceName = ConfigurationManager.AppSettings.Get("ErrorLogEventSource");

			try
			{
				// On first use the source is registered under the log named by the
				// ErrorLogEventSection setting; if that or the write fails, the catch drops the
				// message.
				if (!EventLog.SourceExists(sourceName))
				{
					EventLog.CreateEventSource(sourceName, ConfigurationManager.AppSettings.Get("ErrorLogEventSection"));
				}

				using(log = new System.Diagnostics.EventLog())
				{
					log.Source = sourceName;
					log.WriteEntry(message, System.Diagnostics.EventLogEntryType.Error);
				}
			}
			catch
			{
				//Ignore Log
			}
		}

		internal static void SaveLogFile(string message, bool bSHeader)
		{
			DirectoryInfo dirRoot = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);

			// The file name carries the current date in the form [yyyy_MM_dd]Log.log, so each day
			// gets its own file and later calls that day append to it.
			string strPath = dirRoot.Parent.FullName + ConfigurationManager.AppSettings.Get("ErrorLogFilePath");
			string strName = string.Format("\\[{0}]Log.log", DateTime.Now.ToString("yyyy_MM_dd"));

			FileInfo fi = new FileInfo(string.Format("{0}{1}",strPath,strName));
			
			StreamWriter oWriter = null;

			try
			{
				
				if (!fi.Exists)
				{	
					// The folder is created only when the file is missing, because an existing
					// file means its folder exists.
					if (!fi.Directory.Exists)
					{
						fi.Directory.Create();
					}	
					oWriter = fi.CreateText();
				}
				else
				{
					oWriter = File.AppendText(fi.FullName);
				}
				
				// The message is encoded with code page 949 and decoded back, so any character
				// that code page cannot represent is replaced before writing.
				byte[] unicodeBytes = Encoding.GetEncoding(949).GetBytes(message);
				Encoding ecode = Encoding.GetEncoding(949);
				char[] unicodeChars = new char[ecode.GetCharCount(unicodeBytes, 0, unicodeBytes.Length)];
				ecode.GetChars(unicodeBytes, 0, unicodeBytes.Length, unicodeChars, 0);

				StringBuilder sb = new StringBuilder();

				if (bSHeader == true)
				{
					// The separator, timestamp and column-title block is written only when
					// bSHeader is true, just ahead of the message.
					sb.Append("=====================================================================================");
					sb.AppendLine();
					sb.AppendFormat("[{0}] ", DateTime.Now.ToString("yyyy년 MM월 dd일 hh시 mm분"));
					sb.AppendLine();
					sb.Append("일련번호 | 전표번호 | 공급자 상호 | 공급받는자 상호 | 에러내역");
					sb.AppendLine();
					sb.Append("-------------------------------------------------------------------------------------");
					sb.AppendLine();
				}
				sb.Append(new string(unicodeChars));

				oWriter.WriteLine(sb.ToString());
				oWriter.Flush();
				
			}
			catch
			{
				//Ignore Log
			}
			finally
			{
				if (oWriter != null)
				{	oWriter.Close(); }

				dirRoot = null; 
			}
		}

		internal static void SaveTempLogFile(string message, bool bSHeader)
		{
			DirectoryInfo dirRoot = new DirectoryInfo(ConfigurationManager.AppSettings["StartupPath"]);

			string strPath = dirRoot.Parent.FullName + ConfigurationManager.AppSettings.Get("TempPath");
			string strName = "\\DImportErrLog.log";

			FileInfo fi = new FileInfo(string.Format("{0}{1}",strPath,strName));
			
			StreamWriter oWriter = null;
			
			StringBuilder sb = null;
			string[] arrtemp = null;

			try
			{
				sb = new StringBuilder();

				// A header call recreates the file, discarding earlier contents, and starts with
				// the column titles; other calls append, so a run must begin with one header call.
				if (bSHeader == true)
				{
					if (!fi.Directory.Exists)
					{
						fi.Directory.Create();
					}
					
					oWriter = fi.CreateText();
					sb.AppendFormat("{0},{1},{2},{3},{4}" , "일련번호","전표번호","공급자 상호" ,"공급받는자 상호", "에러내역");
					sb.AppendLine();
				}
				else
				{
					if (!fi.Directory.Exists)
					{
						fi.Directory.Create();
					}					
					oWriter = fi.AppendText();
				}
				// The first character is dropped and the rest split on the pipe character, so
				// |1|A|B|C|Err becomes 1,A,B,C,Err; an empty message makes Substring throw, and
				// the catch drops it.
				arrtemp = message.Substring(1).Split('|');
				
				for(int i=0; i<arrtemp.Length; i++)
				{
					sb.AppendFormat("{0}{1}", 
							i == 0 ? "" : ",",
							arrtemp[i]);
				}

				// On a header call the titles and the first record go out together in this one
				// write.
				oWriter.WriteLine(sb.ToString());
				oWriter.Flush();
				
			}
			catch
			{
				//Ignore Log
			}
			finally
			{
				if (fi != null) { fi = null; }
				if (oWriter != null)
				{	oWriter.Close(); oWriter.Dispose(); oWriter = null;	}
				if (sb != null) {sb= null; }
				if (arrtemp != null) {arrtemp = null; }
				
				dirRoot = null; 

			}
		}



	}
}
