using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Collections;
using TORLATIX.FlexiCapture;

namespace TelneTia.TORLATIXConnector
{
	/// <summary>
	/// Connector for exporting files in TORLATIX FlexiCapture into the TelneTia DMS.
	/// </summary>
	public class TelneTiaExporter
	{
		
		#region Field Declaration

			private SettingsForm settingsForm;
			private List<List<String[]>> xmlDatabase = null;
			private ErrorLogs errors = new ErrorLogs();
			private FHExporterSettingsTemplate exportTemplate;
			private FHExporterSettings exporterSettings = new FHExporterSettings();

			//Special strings for XML Creator
			private const String nameNode = "Name";
			private const String valueNode = "Value";

			private const String FLEXI_CAPTURE_2_FH = "FlexiCapture2TelneTia";

			private const String DEFAULT_EXPORT_FILE_NAME = "export";
			private const String DEFAULT_EXPORT_FILE_EXT = ".xml";

			private String documentName;
			private String rootFolder;
			private String finalDirectory;

			private Boolean isNewInstance = true;
			private String generalDirectory = String.Empty;
			private String defaultSettingsTemplate = String.Empty;
			private Boolean useTheLastSettings = false;

		#endregion

		#region Constructors

			public TelneTiaExporter()
			{
				this.generalDirectory = CreateDefaultGeneralFolder();
			}
        #endregion

		#region Properties
		
			/// <summary>
			/// Sets general folder. If folder is empty, default path is set.
			/// </summary>
			public String GeneralDirectory
			{
				set
				{
					if (Directory.Exists(value))
					{
						this.generalDirectory = value;
					}
				}
				
			}
		
			/// <summary>
			/// Sets default template for exporting. If this setting is set, settingsForm is skipped 
			/// and the template, that belongs to this name, is used. 
			/// </summary>
			public String DefaultSettingsTemplate
			{
				set 
				{
					if (!String.IsNullOrEmpty(value))
					{
						this.defaultSettingsTemplate = value;
					}
				}
			}

			/// <summary>
			/// Uses the last save settings for exporting. If this property is set, the
			/// last save settings are used.
			/// </summary>
			public Boolean UseTheLastSettings
			{
				set { this.useTheLastSettings = value; }
			}
			
		#endregion

		#region Method Declaration
			
			/// <summary>
			/// This method exports document (with all pages) to the specified directory.
			/// </summary>
			/// <param name="DocRef">ref on current exporting document</param>
			public void ExportDocument(ref IDocument DocRef)
			{
				try
				{
					xmlDatabase = new List<List<string[]>>();
					
					string schemaName = DocRef.TemplateName;

					// Check if connector is used first time. If so, load last used settings
					if (exportTemplate == null)
					{
						if (!InitializeSettings())
						{
							DocRef.Action.Succeeded = false;
							DocRef.Action.ErrorMessage = Resources.SettingsForm.errorOpenSettings;
							return;
						}
					}
						
					//Make correct folder name with subfolders
					CreateFolder(exportTemplate.ExportPath, exportTemplate.BatchType, exportTemplate.OutputType, DocRef.Id, schemaName);
					//Exporting
					bool exportCompleted = ExportImages(DocRef, rootFolder);
					//Error checker
					if (!exportCompleted)
					{
						throw new Exception("Exporting images failed. There was problem with document name.");
					}
					string completeName = string.Empty;
					string xmlName = String.Empty;
					if (exportTemplate.BatchType == BatchType.Simple)
					{
						xmlName = DEFAULT_EXPORT_FILE_NAME + DEFAULT_EXPORT_FILE_EXT;
						completeName = Path.Combine(rootFolder, xmlName);
					}
					else
					{
						xmlName = DEFAULT_EXPORT_FILE_NAME + "_" + schemaName + DEFAULT_EXPORT_FILE_EXT;

						completeName = Path.Combine(rootFolder, xmlName);
					}

					WriteXML(completeName);
					
					DocRef.Action.Succeeded = true;
					
				}
				catch (Exception exception)
				{
					DocRef.Action.Succeeded = false;
					DocRef.Action.ErrorMessage = exception.ToString();
					errors.SaveToErrorLog(exception);
				}


			}

			/// <summary>
			///  Opens settings form
			/// </summary>
			public void ShowSettingsForm()
			{
				settingsForm = new SettingsForm(this.generalDirectory);
				settingsForm.ShowDialog();
			}

			private void CreateFolder(String exportPath, BatchType batchType, OutputType outputType, string docID, string docSchema)
			{
				try
				{
					//Create root folder
					if (!Directory.Exists(exportPath))
					{
						Directory.CreateDirectory(exportPath);
					}

					String folderName = String.Format("{0}_{1}", docSchema, docID);
					

					// Make folder for documents
					if (batchType == BatchType.Simple)
					{
						if (outputType == OutputType.Together)
						{
							documentName = folderName;
							rootFolder = exportPath;
							finalDirectory = string.Empty;

							
						}
						else
						{
							documentName = CheckFolderName(folderName, exportPath);
							rootFolder = exportPath;
							finalDirectory = documentName;

						}
					}
					else
					{
						// Create path, document name, and first folder
						string newPath = Path.Combine(exportPath, docSchema);
						if (!Directory.Exists(newPath))
						{
							Directory.CreateDirectory(newPath);
						}

						documentName = folderName;
						rootFolder = newPath;
						finalDirectory = string.Empty;
						
					}
				}
				catch (Exception exception)
				{
					throw new Exception("Creating folder for exported document failed.", exception);
				}
			}

			private string CheckDocumentName(string documentName, string extention, string folderPath)
			{
				
				string docName = documentName + extention;
				int suffix = 0;
				while (File.Exists(Path.Combine(folderPath, docName)))
				{
					suffix++;
					docName = documentName + "_" + suffix + extention;
				}
				return docName;
			}

			private string CheckFolderName(string folderName, string folderRoot)
			{
				String resultFolderName = folderName;
				String newFolderPath = Path.Combine(folderRoot, folderName);
				int suffix = 0;
				while (Directory.Exists(newFolderPath))
				{
					suffix++;
					resultFolderName = folderName + "_" + suffix;
					newFolderPath = Path.Combine(folderRoot, resultFolderName);
				}
				Directory.CreateDirectory(newFolderPath);
				return resultFolderName;
			}

			private bool ExportImages(IDocument docRef, String exportPath)
			{
				if (String.IsNullOrEmpty(documentName))
					return false;

				string fullPath = Path.Combine(exportPath, finalDirectory);
				try
				{
					IExportImageSavingOptions options = FCTools.NewImageSavingOptions();

					string format = exportTemplate.ImageFormat.ToString().ToLower();

					if (exportTemplate.ImageFormat == ImageType.PDF)
						options.Format = format + "-s";
					else
						options.Format = format;

					switch (exportTemplate.ImageColorType)
					{
						case ImageColor.Color:
							options.ColorType = "fullcolor";
							break;
						case ImageColor.Grayscale:
							options.ColorType = "grayscale";
							break;
						case ImageColor.Halftone:
							options.ColorType = "blackandwhite";
							break;
					}
					switch (exportTemplate.ImageQuality)
					{
						case ImageQuality.Best:
							options.Quality = 100;
							break;
						case ImageQuality.High:
							options.Quality = 80;
							break;
						case ImageQuality.Normal:
							options.Quality = 50;
							break;
						case ImageQuality.Low:
							options.Quality = 30;
							break;
						case ImageQuality.None:
							break;
					}
					options.Resolution = 300;

					String fullName = string.Empty;
					String path = string.Empty;
					
					if (exportTemplate.ImageFormat == ImageType.PDF)
					{
						fullName = CheckDocumentName(documentName, "." + format, fullPath);
						path = Path.Combine(fullPath, fullName);
						docRef.SaveAs(path, options);
						List<String[]> pageMetadatas = new List<string[]>();

						pageMetadatas.Add(new string[] { "File Name", Path.Combine(finalDirectory, fullName) });
						pageMetadatas.Add(new string[] { "Document ID", docRef.Id });
						pageMetadatas.Add(new string[] { "Batch Name", docRef.BatchName });
						pageMetadatas.Add(new string[] { "DocumentSchema", docRef.TemplateName });

						//Adds original image name and extension.
						pageMetadatas.Add(new string[] { "Original Name", Path.GetFileNameWithoutExtension(docRef.Pages[0].ImageSource) });
						pageMetadatas.Add(new string[] { "File Extension", Path.GetExtension(docRef.Pages[0].ImageSource) });

						CollectPageFields(docRef.Children, ref pageMetadatas);
						
						xmlDatabase.Add(pageMetadatas);
					}
					else
					{

						foreach (IExportPage page in docRef.Pages)
						{
							string docName = documentName + "_page_" + page.Id;

							fullName = CheckDocumentName(docName, "." + format, fullPath);
							path = Path.Combine(fullPath, fullName);
							page.SaveAs(path, options);

							List<String[]> pageMetadatas = new List<string[]>();
							pageMetadatas.Add(new string[] { "File Name", Path.Combine(finalDirectory, fullName) });
							pageMetadatas.Add(new string[] { "Document ID", docRef.Id });
							pageMetadatas.Add(new string[] { "Batch Name", docRef.BatchName });
							pageMetadatas.Add(new string[] { "DocumentSchema", docRef.TemplateName });
							pageMetadatas.Add(new string[] { "Page ID", page.Id });

							//Adds original image name and extension.
							pageMetadatas.Add(new string[] { "Original Name", Path.GetFileNameWithoutExtension(page.ImageSource) });
							pageMetadatas.Add(new string[] { "File Extension", Path.GetExtension(page.ImageSource) });

							// Collect metadata from fields denifined in the current document instance
							CollectPageFields(docRef.Children, ref pageMetadatas);

							xmlDatabase.Add(pageMetadatas);
						}
					}
					return true;
				}
				catch (Exception exception)
				{
					throw new Exception("Exporting images failed. See error log for more details.", exception);
				}



			}

			private void CollectPageFields(IFields fields,ref List<String[]> pageMetadatas)
			{
				foreach (IField field in fields)
				{
					CollectPageField(field,ref pageMetadatas);
				}
			}

			private void CollectPageField(IField field, ref List<String[]> pageMetadatas)
			{
				if (field.Children != null)
				{
					CollectPageFields(field.Children,ref pageMetadatas);
				}
				else
					if (field.Items != null)
					{
						CollectPageFields(field.Items,ref pageMetadatas);
					}
					else
					{
						if (IsNullFieldValue(field))
						{
							pageMetadatas.Add(new string[] { field.Name, string.Empty });
						}
						else
						{
							pageMetadatas.Add(new string[] { field.Name, field.Text });
						}
					}
			}

			private void CreateXML(String xmlFileName)
			{
				StreamWriter sw = null;
				XmlTextWriter tw = null;
				try
				{
					// Check if file has been created first
					if (File.Exists(xmlFileName))
						return;

					// Create a new stream to write to the file
					sw = new StreamWriter(xmlFileName, false);

					// Gets a TextWriter with which 
					// to write to the file
					tw = new XmlTextWriter(sw);

					tw.Formatting = Formatting.Indented;
					tw.Indentation = 3;
					tw.WriteStartDocument();
					tw.WriteStartElement("Batch");

					tw.WriteEndElement();

					// Ends the document.
					tw.Flush();
				}
				catch(Exception e)
				{
					throw new Exception("Creating XML file was unsuccessful.",e);
				}
				finally
				{
					// close the stream
					if(tw!=null)
						tw.Close();
					if(sw!=null)
						sw.Close();
				}
			}

			/// <summary>
			/// This method writes information about exporting document to the special file based on XML file format.
			/// </summary>
			/// <param name="fileName">Name of the exporting file. This 'should' be complete path to the file with name</param>
			private void WriteXML(String fileName)
			{
				try
				{
					if (String.IsNullOrEmpty(fileName))
						return;

					// Create file, if the file doesn't exist.
					CreateXML(fileName);

					// Adds datas into root element.
					XmlDocument doc = new XmlDocument();
					doc.Load(fileName);

					// Parsing classes - pages.
					for (int i = xmlDatabase.Count, j = 0; j < i; j++)
					{
						XmlNode childNode = doc.CreateNode(XmlNodeType.Element, "Page", null);

						// Parsing class - field.
						for (int k = xmlDatabase[j].Count, l = 0; l < k; l++)
						{
							XmlNode newNode = doc.CreateNode(XmlNodeType.Element, "Field", null);

							XmlNode firstElement = doc.CreateNode(XmlNodeType.Element, nameNode, null);
							firstElement.InnerText = xmlDatabase[j][l][0];
							newNode.AppendChild(firstElement);

							XmlNode secondElement = doc.CreateNode(XmlNodeType.Element, valueNode, null);
							secondElement.InnerText = xmlDatabase[j][l][1];
							newNode.AppendChild(secondElement);

							childNode.AppendChild(newNode);
						}

						doc.DocumentElement.AppendChild(childNode);
					}

					doc.Save(fileName);
				}
				catch (Exception e)
				{
					throw new Exception("Saving metadata to XML file was unsuccessful.",e);
				}
			}
			
			private Boolean IsNullFieldValue(IField field)
			{
				try
				{
					return field.Value == null;
				}
				catch (Exception)
				{
					return true;
				}
			}
			
			private bool InitializeSettings()
			{
				try 
				{
					if (!String.IsNullOrEmpty(defaultSettingsTemplate))
					{
						FHExporterSettingsTemplate selectedTemplate = exporterSettings.GetSettingsTemplate(defaultSettingsTemplate,generalDirectory);
						if (selectedTemplate != null)
						{
							exportTemplate = selectedTemplate;
							return true;
						}
						else
						{
							errors.SaveToErrorLog(new FileNotFoundException(Resources.SettingsForm.errorDefaultTemplateNF, this.defaultSettingsTemplate));
							return false;
						}	
					}
					//Load last used template
					if (useTheLastSettings)
					{
						string lastUsedTemplate = exporterSettings.GetLastUsedTemplate(this.generalDirectory);
						FHExporterSettingsTemplate selectedTemplate = this.exporterSettings.GetSettingsTemplate(lastUsedTemplate, generalDirectory);
						if (selectedTemplate != null)
						{
							exportTemplate = selectedTemplate;
							return true;
						}
					}

					// Open settings window
					settingsForm = new SettingsForm(this.generalDirectory);
					settingsForm.ShowDialog();
					exportTemplate = settingsForm.ExportSettings;

					return true;
				}
				catch (Exception e)
				{
					this.errors.SaveToErrorLog(e);
					return false;
				}
			}
			
			private Boolean IsNewInstance()
			{
				if (this.isNewInstance)
				{
					this.isNewInstance = false;
					return true;
				}
				else
				{
					return false;
				}
			}

			private String CreateDefaultGeneralFolder()
			{
				try
				{
					if (String.IsNullOrEmpty(this.generalDirectory))
					{
						string personalFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
						this.generalDirectory = Path.Combine(personalFolderPath, FLEXI_CAPTURE_2_FH);
					}
						if(!Directory.Exists(this.generalDirectory))
						{
							Directory.CreateDirectory(this.generalDirectory);
						}
						return this.generalDirectory;
				}
				catch (Exception exception)
				{
					this.errors.SaveToErrorLog(exception);
					return null;
				}
			}
		#endregion	
	}

	/// <summary>
	/// This class contains all saved settings for exporter settins window.
	/// </summary>
	[Serializable]
	public class FHExporterSettingsTemplate
	{
		#region Fields
			private String templateName;				// Name of the template which is sent by exported document.
			private String exportPath;					// Path to the export directory.
			private ImageType imageFormat;				// Format of exporting images.
			private ImageQuality imageQuality;			// Image quality.
			private ImageColor imageColorType;			// Image color type.
			private BatchType batchType;				// Batch type
			private OutputType outputType;				// Output types
			
		#endregion
		
		#region Constructors
			public FHExporterSettingsTemplate() { }

			public FHExporterSettingsTemplate(String exportPath)
			{
				this.templateName = "Default";
				this.imageFormat = ImageType.PDF;
				this.imageQuality = ImageQuality.High;
				this.imageColorType = ImageColor.Color;
				if(!SetExportPath(exportPath))
					this.exportPath = "C:\\TelneTia_Export";	// Path when file doesn't exist		
			}
		#endregion	
		
		#region Properties
			// Public template name.
			public String TemplateName
			{
				get { return this.templateName; }
				set { this.templateName = value; }
			}
			
			// Path, where data is exported. It has to be special path based on directory.
			public String ExportPath
			{
				get { return this.exportPath; }
				set { this.exportPath = value; }
			}
			// Sets Exporter directory. If exporter directory doesn't exist, sets false.
			public Boolean SetExportPath(String directory)
			{
				if (Directory.Exists(directory))
				{
					this.exportPath = directory;
					return true;
				}
				else
					return false;
			}

			public ImageType ImageFormat
			{
				get { return this.imageFormat; }
				set { this.imageFormat = value; }
			}

			public ImageQuality ImageQuality
			{
				get { return imageQuality; }
				set { this.imageQuality = value; }
			}
			public ImageColor ImageColorType
			{
				get { return this.imageColorType; }
				set { this.imageColorType = value; }
			}

			public BatchType BatchType
			{
				get { return this.batchType; }
				set { this.batchType = value; }
			}
			public OutputType OutputType
			{
				get { return this.outputType; }
				set { this.outputType = value; }
			}
			
		#endregion

		#region Methods
			public override string ToString()
			{
				return this.TemplateName;
			}

		#endregion
	}
	
	/// <summary>
	/// This class is used for sorting comboBox items.
	/// </summary>
	class FHExportTemplateComparer : IComparer<FHExporterSettingsTemplate>
	{
		public int Compare(FHExporterSettingsTemplate x, FHExporterSettingsTemplate y)
		{
			int result = String.Compare(x.TemplateName, y.TemplateName, StringComparison.CurrentCulture);
			return result;

		}
	}
}
