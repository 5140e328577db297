using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using HostStandIn;
using TelneTia.TORLATIXConnector;
using TORLATIX.FlexiCapture;
using Xunit;

// The forms share one display and FCTools holds one provider, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Does the host's part for the tests: the stand-in tools handed to FCTools once per run, documents,
/// page images, and the settings dialog driven through its own controls and handlers.
/// </summary>
static class Host
{
    static Host()
    {
        FCTools.Initialize(new StandInTools());
    }

    public static readonly string ErrorLog = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TORLATIXConnectorErrors.log");

    public static string NewDirectory()
    {
        string path = Path.Combine(Path.GetTempPath(), "connector-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    public static string Image(string directory, string name, int width)
    {
        string path = Path.Combine(directory, name);
        using (Bitmap bitmap = new Bitmap(width, 10))
            bitmap.Save(path, ImageFormat.Png);
        return path;
    }

    public static StandInDocument Document(string schema, string id, params string[] images)
    {
        StandInFields group = new StandInFields { new StandInField("Name", "Acme") };
        StandInFields rows = new StandInFields { new StandInField("Amount", "3") };
        StandInFields fields = new StandInFields
        {
            new StandInField("Total", "12.50"),
            new StandInField("Vendor", group, null),
            new StandInField("Lines", null, rows),
            new StandInField("Note", null),
        };
        return new StandInDocument(schema, id, "Batch1", images, fields);
    }

    /// <summary>
    /// Exports the document as the host does and returns its action.
    /// </summary>
    public static IActionResult Export(TelneTiaExporter exporter, StandInDocument document)
    {
        IDocument docRef = document;
        exporter.ExportDocument(ref docRef);
        return docRef.Action;
    }

    public static long LogLength()
    {
        return File.Exists(ErrorLog) ? new FileInfo(ErrorLog).Length : 0;
    }

    public static string LogSince(long length)
    {
        using (FileStream stream = File.OpenRead(ErrorLog))
        {
            stream.Seek(length, SeekOrigin.Begin);
            return new StreamReader(stream).ReadToEnd();
        }
    }

    public static T Get<T>(SettingsForm form, string field)
    {
        return (T)typeof(SettingsForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static void Click(SettingsForm form, string handler)
    {
        typeof(SettingsForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    /// <summary>
    /// Fills a new template in the dialog's controls; quality and colour are combo indexes.
    /// </summary>
    public static void Fill(SettingsForm form, string name, string exportPath, ImageType format, int quality, int color, BatchType batch, OutputType output)
    {
        Get<RadioButton>(form, "radioButtonGeneralNew").Checked = true;
        Get<TextBox>(form, "textBoxGeneralTemplateName").Text = name;
        Get<TextBox>(form, "textBoxExportPath").Text = exportPath;
        Get<ComboBox>(form, "comboBoxImageFormat").SelectedIndex = (int)format;
        if (quality >= 0)
            Get<ComboBox>(form, "comboBoxImageQuality").SelectedIndex = quality;
        Get<ComboBox>(form, "comboBoxImageColor").SelectedIndex = color;
        if (batch == BatchType.Compound)
            Get<RadioButton>(form, "rbCompoundBatch").Checked = true;
        else if (output == OutputType.Separately)
            Get<RadioButton>(form, "rbSimpleSeparately").Checked = true;
    }

    /// <summary>
    /// Defines a template in the dialog and confirms it with OK, which saves it in the general
    /// directory.
    /// </summary>
    public static FHExporterSettingsTemplate SaveTemplate(string generalDirectory, string name, string exportPath, ImageType format, int quality, int color, BatchType batch, OutputType output)
    {
        using (SettingsForm form = new SettingsForm(generalDirectory))
        {
            Fill(form, name, exportPath, format, quality, color, batch, output);
            Click(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            return form.ExportSettings;
        }
    }

    /// <summary>
    /// Runs the code while answering each settings dialog that it opens and closing any other
    /// window, such as a message box, and counts them.
    /// </summary>
    public static int Dialogs(Action<SettingsForm> answer, Action run)
    {
        int opened = 0;
        EventHandler onIdle = delegate
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form == null) return;
            opened++;
            if (form is SettingsForm)
                answer((SettingsForm)form);
            else
                form.Close();
        };
        Application.Idle += onIdle;
        try
        {
            run();
        }
        finally
        {
            Application.Idle -= onIdle;
        }
        return opened;
    }

    /// <summary>
    /// Reads each Page of a metadata file as its list of name and value pairs.
    /// </summary>
    public static List<string[][]> Pages(string xmlFile)
    {
        XmlDocument doc = new XmlDocument();
        doc.Load(xmlFile);
        return doc.DocumentElement.ChildNodes.Cast<XmlNode>()
            .Select(page => page.ChildNodes.Cast<XmlNode>()
                .Select(field => new[] { field["Name"].InnerText, field["Value"].InnerText.Trim() }).ToArray())
            .ToList();
    }
}
