/*
 * Formats an exception and its whole inner-exception chain into indented text and appends it,
 * under a separator line and a timestamp, to a log file in the user's personal folder. When the
 * write fails, the user sees an alert box instead.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Resources = TelneTia.TORLATIXConnector.Resources;

namespace TelneTia.TORLATIXConnector
{
	/// <summary>
	/// This class writes exception details into the error log file.
	/// </summary>
	internal class ErrorLogs
	{
		#region Field Declarations 
		private const String errorLog = "TORLATIXConnectorErrors.log";
		private String path = String.Empty;
		#endregion

		#region Constructors
		internal ErrorLogs()
		{
			string personalFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			// The path is fixed once per instance, and every call appends to this same file.
			path = Path.Combine(personalFolderPath, errorLog);
	
		}
		#endregion
		
		#region Method Declarations

		internal void SaveToErrorLog(Exception exception)
		{
			StringBuilder errorLog = new StringBuilder();
			String indendation = String.Empty;
			Exception innerException = exception;
			// The do-while writes the outer exception before checking for inner ones. Each deeper
			// level adds one tab, so the second inner exception is indented by two tabs.
			do 
			{
				errorLog.AppendLine(String.Format("{0}Source: {1}",indendation,innerException.Source)); 
                errorLog.AppendLine(String.Format("{0}Message: {1}",indendation,innerException.Message));
				// Data entries are joined as key=value pairs, for example "Id=5, Step=2".
				errorLog.AppendLine(String.Format("{0}Data: {1}",indendation,String.Join(", ",innerException.Data.Cast<DictionaryEntry>().Select(entry => entry.Key + "=" + entry.Value))));
                errorLog.AppendLine(String.Format("{0}TargetSite: {1}",indendation,innerException.TargetSite==null?String.Empty:innerException.TargetSite.Name ));
				errorLog.AppendLine(String.Format("{0}StackTrace: {1}",indendation,innerException.StackTrace));
				errorLog.AppendLine(String.Format("{0}Inner exception:",indendation));
				indendation+="\t";
				innerException = innerException.InnerException;
			} while (innerException!=null);
			// Only the outermost exception's help link is written.
			errorLog.AppendLine(String.Format("Help link: {0}",exception.HelpLink));
			if (!WriteLog(errorLog.ToString()))
			{
				MessageBox.Show(Resources.SettingsForm.errorUnexpectedSaving,Resources.SettingsForm.alert,MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		private Boolean WriteLog(String log)
		{	
			StreamWriter logWriter = null;
			try
			{
				// Append mode creates the file if it is missing and keeps earlier entries.
				logWriter = new StreamWriter(path, true);
				StringBuilder stringLogWriter = new StringBuilder();
				stringLogWriter.AppendLine("####################################################################");
				stringLogWriter.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				stringLogWriter.AppendLine(log);
				stringLogWriter.AppendLine();
				logWriter.WriteLine(stringLogWriter.ToString());
				return true;
			}
			catch (Exception)
			{
				// Open and write failures become false, which SaveToErrorLog turns into the alert.
				return false;
			}
			finally
			{
				if(logWriter!=null)
					logWriter.Close();
			}
		}

		#endregion
	}
}
