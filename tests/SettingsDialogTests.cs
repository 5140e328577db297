/*
 * Drives SettingsForm through Host helpers that fetch its controls by field name and call handlers
 * such as btnOK_Click, checking how export templates are created, validated, saved to a general
 * directory and offered again. Each test starts from fresh directories, so no .fhexport files or
 * startup.dat exist beforehand. The tests cover a first save and reload, the mode with no general
 * directory, how the image format narrows the quality and colour lists, the order of validation
 * errors, and the skipping of template files that cannot be read.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Linq;
using System.Windows.Forms;
using TelneTia.TORLATIXConnector;
using Xunit;

public class SettingsDialogTests
{
    [Fact]
    public void NewTemplateIsSavedAndOfferedByTheNextDialog()
    {
        // The general directory receives the saved templates and startup.dat, while the export
        // directory must exist for the export path to pass validation.
        string general = Host.NewDirectory();
        string export = Host.NewDirectory();

        using (SettingsForm form = new SettingsForm(general))
        {
            // The caption checks confirm that each named control is the one the later steps drive.
            Assert.Equal("OK", Host.Get<Button>(form, "btnOK").Text);
            Assert.Equal("Export Path:", Host.Get<Label>(form, "labelExportPath").Text);
            Assert.Equal("Compound Batch", Host.Get<RadioButton>(form, "rbCompoundBatch").Text);
            Assert.Equal("Page Data Export", Host.Get<TabPage>(form, "dataExportTab").Text);

            // The two numbers pick list positions: for JPG the quality list is High, Normal, Low
            // and the colour list is Color, Grayscale, so 1 and 1 give Normal and Grayscale, as
            // the reopened form checks below.
            Host.Fill(form, "scans", export, ImageType.JPG, 1, 1, BatchType.Simple, OutputType.Separately);
            Host.Click(form, "btnOK_Click");
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
        // A successful OK writes the template as its name plus .fhexport and records that name as
        // LastUsedTemplate in startup.dat.
        Assert.True(File.Exists(Path.Combine(general, "scans.fhexport")));
        Assert.Contains("<LastUsedTemplate>scans</LastUsedTemplate>", File.ReadAllText(Path.Combine(general, "startup.dat")));

        using (SettingsForm form = new SettingsForm(general))
        {
            // Reopening on the same directory lists the saved template and preselects the one
            // named in startup.dat.
            ComboBox templates = Host.Get<ComboBox>(form, "comboBoxGeneralLoad");
            Assert.Equal(new object[] { "scans" }, templates.Items.Cast<object>().ToArray());
            Assert.Equal("scans", templates.SelectedItem);
            Assert.Equal(ImageType.JPG, Host.Get<ComboBox>(form, "comboBoxImageFormat").SelectedItem);
            Assert.Equal(ImageQuality.Normal, Host.Get<ComboBox>(form, "comboBoxImageQuality").SelectedItem);
            Assert.Equal(ImageColor.Grayscale, Host.Get<ComboBox>(form, "comboBoxImageColor").SelectedItem);
            Assert.True(Host.Get<RadioButton>(form, "rbSimpleSeparately").Checked);
        }

        using (SettingsForm form = new SettingsForm(general))
        {
            // An empty export path fails validation, so DialogResult is not OK and no
            // nopath.fhexport is written.
            Host.Fill(form, "nopath", string.Empty, ImageType.PDF, 0, 0, BatchType.Simple, OutputType.Together);
            Host.Click(form, "btnOK_Click");
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }
        Assert.False(File.Exists(Path.Combine(general, "nopath.fhexport")));
    }

    [Fact]
    public void WithoutAGeneralDirectoryOnlyANewUnsavedTemplateIsOffered()
    {
        // With a null general directory there is nowhere to load from or save to, so only the
        // new-template choice stays usable.
        using (SettingsForm form = new SettingsForm(null))
        {
            Assert.True(Host.Get<RadioButton>(form, "radioButtonGeneralNew").Checked);
            Assert.False(Host.Get<RadioButton>(form, "radioButtonGeneralLoad").Enabled);
            Assert.False(Host.Get<ComboBox>(form, "comboBoxGeneralLoad").Enabled);
            Assert.False(Host.Get<CheckBox>(form, "checkBoxGeneralSave").Enabled);

            Host.Fill(form, "unsaved", Host.NewDirectory(), ImageType.PDF, 0, 0, BatchType.Simple, OutputType.Together);
            // Clicking OK here must open no further dialog, and the unsaved template is still
            // handed back through ExportSettings.
            Assert.Equal(0, Host.Dialogs(null, () => Host.Click(form, "btnOK_Click")));

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("unsaved", form.ExportSettings.TemplateName);
        }
    }

    [Fact]
    public void ImageFormatRebuildsTheListsAndALoadedTemplateSelectsTheSameEntries()
    {
        string general = Host.NewDirectory();
        string export = Host.NewDirectory();
        using (SettingsForm form = new SettingsForm(general))
        {
            ComboBox format = Host.Get<ComboBox>(form, "comboBoxImageFormat");
            ComboBox quality = Host.Get<ComboBox>(form, "comboBoxImageQuality");
            ComboBox color = Host.Get<ComboBox>(form, "comboBoxImageColor");
            ImageColor[] allColors = { ImageColor.Color, ImageColor.Grayscale, ImageColor.Halftone };

            // The format list is indexed in ImageType order, and each change rebuilds the quality
            // and colour lists: TIF adds Best, PNG disables quality, JPG drops Halftone, and PDF
            // keeps the three JPG qualities.
            format.SelectedIndex = (int)ImageType.TIF;
            Assert.Equal(new object[] { ImageQuality.Best, ImageQuality.High, ImageQuality.Normal, ImageQuality.Low }, quality.Items.Cast<object>());
            Assert.Equal(allColors.Cast<object>(), color.Items.Cast<object>());
            format.SelectedIndex = (int)ImageType.PNG;
            Assert.False(quality.Enabled);
            Assert.Equal(allColors.Cast<object>(), color.Items.Cast<object>());
            format.SelectedIndex = (int)ImageType.JPG;
            Assert.True(quality.Enabled);
            Assert.Equal(new object[] { ImageQuality.High, ImageQuality.Normal, ImageQuality.Low }, quality.Items.Cast<object>());
            Assert.Equal(new object[] { ImageColor.Color, ImageColor.Grayscale }, color.Items.Cast<object>());
            format.SelectedIndex = (int)ImageType.PDF;
            Assert.Equal(new object[] { ImageQuality.High, ImageQuality.Normal, ImageQuality.Low }, quality.Items.Cast<object>());
        }

        // Quality index -1 leaves BMP with ImageQuality.None, and index 2 on the PDF list High,
        // Normal, Low gives Low, as the two asserts below confirm.
        List<FHExporterSettingsTemplate> saved = new List<FHExporterSettingsTemplate>
        {
            Host.SaveTemplate(general, "a-tif", export, ImageType.TIF, 2, 1, BatchType.Simple, OutputType.Separately),
            Host.SaveTemplate(general, "b-bmp", export, ImageType.BMP, -1, 2, BatchType.Compound, OutputType.Together),
            Host.SaveTemplate(general, "c-pdf", export, ImageType.PDF, 2, 2, BatchType.Simple, OutputType.Together),
        };
        Assert.Equal(ImageQuality.None, saved[1].ImageQuality);
        Assert.Equal(ImageQuality.Low, saved[2].ImageQuality);

        using (SettingsForm form = new SettingsForm(general))
        {
            ComboBox templates = Host.Get<ComboBox>(form, "comboBoxGeneralLoad");
            // Index 2 is c-pdf, the last template saved, so the last-used one is preselected.
            Assert.Equal(2, templates.SelectedIndex);
            for (int index = 0; index < saved.Count; index++)
            {
                // Selecting an entry loads that template into both the controls and
                // ExportSettings.
                templates.SelectedIndex = index;
                FHExporterSettingsTemplate expected = saved[index], loaded = form.ExportSettings;
                Assert.Equal(
                    new object[] { expected.TemplateName, expected.ExportPath, expected.ImageFormat, expected.ImageQuality, expected.ImageColorType, expected.BatchType, expected.OutputType },
                    new object[] { loaded.TemplateName, loaded.ExportPath, loaded.ImageFormat, loaded.ImageQuality, loaded.ImageColorType, loaded.BatchType, loaded.OutputType });
                Assert.Equal(expected.ImageFormat, Host.Get<ComboBox>(form, "comboBoxImageFormat").SelectedItem);
                Assert.Equal(expected.ImageColorType, Host.Get<ComboBox>(form, "comboBoxImageColor").SelectedItem);
                // A None quality has no list entry to compare, and the Separately radio only
                // matters for a Simple batch.
                if (expected.ImageQuality != ImageQuality.None)
                    Assert.Equal(expected.ImageQuality, Host.Get<ComboBox>(form, "comboBoxImageQuality").SelectedItem);
                Assert.Equal(expected.BatchType == BatchType.Compound, Host.Get<RadioButton>(form, "rbCompoundBatch").Checked);
                if (expected.BatchType == BatchType.Simple)
                    Assert.Equal(expected.OutputType == OutputType.Separately, Host.Get<RadioButton>(form, "rbSimpleSeparately").Checked);
            }
        }

        // Browsing templates and closing the form without OK leaves a single LastUsedTemplate node
        // still naming c-pdf.
        XmlDocument startup = new XmlDocument();
        startup.Load(Path.Combine(general, "startup.dat"));
        Assert.Equal("c-pdf", startup.SelectNodes("//LastUsedTemplate").Cast<XmlNode>().Single().InnerText);
    }

    [Fact]
    public void EachValidationErrorIsShownOnItsFieldAndBringsItsTabForward()
    {
        string general = Host.NewDirectory();
        using (SettingsForm form = new SettingsForm(general))
        {
            TabControl tabs = Host.Get<TabControl>(form, "tabControl");
            ErrorProvider errors = Host.Get<ErrorProvider>(form, "errorProvider");
            TextBox exportPath = Host.Get<TextBox>(form, "textBoxExportPath");

            // Each check first moves to another tab so the test can see that a failed validation
            // brings forward the tab holding the faulty field.
            tabs.SelectedIndex = 2;
            Host.Click(form, "btnOK_Click");
            // Errors appear in a fixed order: template choice, template name, then export path
            // presence and export path existence.
            Assert.Equal("No template selected.", errors.GetError(Host.Get<ComboBox>(form, "comboBoxGeneralLoad")));
            Assert.Same(Host.Get<TabPage>(form, "generalTab"), tabs.SelectedTab);

            Host.Get<RadioButton>(form, "radioButtonGeneralNew").Checked = true;
            tabs.SelectedIndex = 2;
            Host.Click(form, "btnOK_Click");
            Assert.Equal("Template name was not entered.", errors.GetError(Host.Get<TextBox>(form, "textBoxGeneralTemplateName")));
            Assert.Same(Host.Get<TabPage>(form, "generalTab"), tabs.SelectedTab);

            Host.Get<TextBox>(form, "textBoxGeneralTemplateName").Text = "t";
            Host.Click(form, "btnOK_Click");
            Assert.Equal("Add export path first.", errors.GetError(exportPath));
            Assert.Same(Host.Get<TabPage>(form, "dataExportTab"), tabs.SelectedTab);

            exportPath.Text = Path.Combine(general, "missing");
            tabs.SelectedIndex = 0;
            Host.Click(form, "btnOK_Click");
            Assert.Equal("Specified path is not valid directory.", errors.GetError(exportPath));
            Assert.Same(Host.Get<TabPage>(form, "dataExportTab"), tabs.SelectedTab);
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
        }
        // None of the failed OK attempts writes a template file.
        Assert.Empty(Directory.GetFiles(general, "*.fhexport"));
    }

    [Fact]
    public void OtherOrBrokenTemplateFilesAreSkippedAndTheBrokenLogged()
    {
        string general = Host.NewDirectory();
        // The directory holds one valid template, a well-formed file with a different root, a
        // truncated document and plain text.
        Host.SaveTemplate(general, "good", Host.NewDirectory(), ImageType.PDF, 0, 0, BatchType.Simple, OutputType.Together);
        File.WriteAllText(Path.Combine(general, "other.fhexport"), "<Other />");
        File.WriteAllText(Path.Combine(general, "cut.fhexport"), "<FHExporterSettingsTemplate><TemplateName>cut");
        File.WriteAllText(Path.Combine(general, "text.fhexport"), "not xml");
        long log = Host.LogLength();

        using (SettingsForm form = new SettingsForm(general))
            Assert.Equal(new object[] { "good" }, Host.Get<ComboBox>(form, "comboBoxGeneralLoad").Items.Cast<object>());

        // Only log entries written after the form opened are inspected; unreadable files are
        // logged, while the file with a different root is skipped without a log entry.
        string entries = Host.LogSince(log);
        Assert.Contains("Message: There is an error in XML document", entries);
        Assert.Contains("text.fhexport failed", entries);
        Assert.DoesNotContain("other.fhexport", entries);
    }
}
