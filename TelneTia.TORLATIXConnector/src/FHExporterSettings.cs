using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.IO;

namespace TelneTia.TORLATIXConnector
{
	/// <summary>
	/// This class contains all methods which is used for managing exporter settings with templates.
	/// </summary>
	internal class FHExporterSettings
	{
		#region Fields declaration
			
			ErrorLogs errors = new ErrorLogs();
		    XMLCreator xmlCreator = new XMLCreator();

			private const String fhExportExtention = "fhexport";
		#endregion


		#region Methods declaration
			
			/// <summary>
			/// This method loads all available templates from specified directory. In this class it is used for loading it from root folder
			/// </summary>
			/// <param name="directory">source directory for all available templates</param>
			/// <returns>collection of Available templates</returns>
			internal IEnumerable<FHExporterSettingsTemplate> LoadAvailableTemplates(String directory)
			{				
				List<FHExporterSettingsTemplate> availiableTemplates = new List<FHExporterSettingsTemplate>();

				if (!Directory.Exists(directory))
					return null;

				var templateFiles = Directory.GetFiles(directory, String.Format("*.{0}",fhExportExtention));

				for (int i = 0; i < templateFiles.Length; i++)
					try
					{
						String xml = xmlCreator.LoadFile(templateFiles[i]);
						FHExporterSettingsTemplate template = xmlCreator.DeserializeExportTemplate(xml);
						
						if(template!=null)
							availiableTemplates.Add(template);
					}
					catch (Exception exception)
					{
						errors.SaveToErrorLog(new Exception("Loading template "+templateFiles[i]+" failed",exception));
					}

				return availiableTemplates;
			}

			/// <summary>
			/// This method gets the name of default template from xml file,
			/// </summary>
			/// <param name="directory">Directory where is xml file created (Root folder - MyDocuments)</param>
			/// <returns>string with template name. If default template was not selected method returns empty string.</returns>
			internal String GetLastUsedTemplate(String directory)
			{
				return xmlCreator.LoadStartupConfig(directory);
			}

			/// <summary>
			/// This method sets the last used template as default template. If the document from FlexiCapture is exporting, this setting is loaded.
			/// </summary>
			/// <param name="templateName">string with template name.</param>
			/// <param name="directory">Directory where is xml file created (Root folder - MyDocuments)</param>
			internal void SetLastUsedTemplate(String templateName, String directory)
			{
				xmlCreator.SaveStartupConfig(templateName, directory);
			}

			/// <summary>
			/// This methos creates new export template with settings specified by window Settings in FlexiCapture
			/// </summary>
			/// <param name="settings">export template for document export. You can set this params by clicking on button Options in FlexiCapture window, after you successfully connected TelneTia connector.</param>
			/// <param name="directory">Directory inside of where is exporting xml file created (Root folder - MyDocuments/ExportTemplates)</param>
			internal void SaveExportSettings(FHExporterSettingsTemplate settings, String directory)
			{
				String fileName = String.Format("{0}.{1}",settings.TemplateName,fhExportExtention);
				String filePath = Path.Combine(directory, fileName);
				xmlCreator.SaveFile(xmlCreator.SerializeExportTemplate(settings), filePath);
			}

			/// <summary>
			/// This method gets the export settings from template specified by name.
			/// </summary>
			/// <param name="name">Name of specified template.</param>
			/// <param name="directory">Directory where templates could be found. In this class it is used for loading templates from root folder</param>
			/// <returns>Export Template for document export</returns>
			internal FHExporterSettingsTemplate GetSettingsTemplate(String name, String directory)
			{
				var templates = LoadAvailableTemplates(directory) as List<FHExporterSettingsTemplate>;

				if (templates==null)
					return null;

				return templates.Find(temp => temp.TemplateName == name);
			}
		#endregion
	}
}
