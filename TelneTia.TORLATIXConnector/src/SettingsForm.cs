/*
 * Runs a settings dialog in which the user either picks a saved export template from a general
 * directory or defines a new one, then sets the export folder, image format, quality and color,
 * and the batch output mode. The finished choice is returned as an FHExporterSettingsTemplate
 * through ExportSettings. At construction the private constructor fills the image lists, and the
 * public one loads the saved templates through ReloadTemplates. Selecting a template pushes it
 * into the controls through the ExportSettings setter and LoadExportTemplate. On OK,
 * PrepareExportTemplate validates the controls and builds a template from them, which may then be
 * saved and recorded as last used before the form closes. For formats other than TIF, the quality
 * list index and the ImageQuality value are one apart, and LoadExportTemplate and
 * PrepareExportTemplate must undo each other's mapping.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using FHConnectorResources = TelneTia.TORLATIXConnector.Resources;

namespace TelneTia.TORLATIXConnector
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Loads and saves templates and the last-used template name, always against
        /// generalDirectory.
        /// </summary>
        private FHExporterSettings exporterSettings = new FHExporterSettings ();

        public FHExporterSettingsTemplate ExportSettings 
        { 
            get 
            {
                return settings;
            } 
            // The new template is kept only if LoadExportTemplate could show all of its values in
            // the controls; on failure the previous settings stay. PrepareExportTemplate assigns
            // the settings field directly and bypasses this setter.
            private set 
            {
                if (LoadExportTemplate (value))
                {
                    settings = value;
                }
            }
        }

        private SettingsForm()
        {
            // InitializeResources must follow InitializeComponent so that the resource strings
            // replace the designer texts. InitializeFormData then fills the quality and color
            // lists through the format change event.
            InitializeComponent();
            InitializeResources();
            InitializeFormData();

            // Checking Load unchecks New, because both buttons share groupBoxGeneral; their
            // CheckedChanged handlers then enable the template list and disable the name box.
            radioButtonGeneralLoad.Checked = true;
            // This runs rbSimpleBatch_CheckedChanged, which enables the simple-batch options and
            // defaults them to Together.
            rbSimpleBatch.Checked = true;
            loadedTemplates = new List<FHExporterSettingsTemplate>();
            errors = new ErrorLogs ();
        }

        public SettingsForm (string generalDirectory) : this ()
        {
            // Without a directory, no templates can be loaded or saved, so the dialog is limited
            // to a new, unsaved template. The save checkbox is disabled, which lets btnOK_Click
            // skip saving and lets ValidateForm accept an empty name.
            if (string.IsNullOrEmpty(generalDirectory))
            {
                radioButtonGeneralNew.Checked = true;
                radioButtonGeneralLoad.Enabled = false;
                comboBoxGeneralLoad.Enabled = false;
                btnLoadTemplates.Enabled = false;
                checkBoxGeneralSave.Enabled = false;
            }
            else
            {
                this.generalDirectory = generalDirectory;
                // If a last-used template is found, it is selected here, and through
                // comboBoxGeneralLoad_SelectedIndexChanged its values fill the form.
                ReloadTemplates();
            }
        }

        private void radioButtonGeneralNew_CheckedChanged(object sender, EventArgs e)
        {
            bool check = radioButtonGeneralNew.Checked;
            textBoxGeneralTemplateName.Enabled = check;

            errorProvider.Dispose();
        }

        private void radioButtonGeneralLoad_CheckedChanged(object sender, EventArgs e)
        {
            bool check = radioButtonGeneralLoad.Checked;
            comboBoxGeneralLoad.Enabled = check;
            btnLoadTemplates.Enabled = check;

            errorProvider.Dispose();
        }

        private void checkBoxGeneralSave_CheckedChanged(object sender, EventArgs e)
        {
            errorProvider.Dispose();

            if (!checkBoxGeneralSave.Checked)
            {
                // Unchecking Save needs confirmation. Choosing Cancel re-checks the box, which
                // fires this handler again with Checked true, so no second prompt appears.
                DialogResult dres = MessageBox.Show(FHConnectorResources.SettingsForm.deselectingGeneralSave, FHConnectorResources.SettingsForm.alert,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

                if (dres == DialogResult.Cancel)
                {
                    checkBoxGeneralSave.Checked = true;
                }
            }
        }

        private void comboBoxImageFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo lists ImageType values 0 to 4 in order, so its index is the enum value
            // itself.
            InitializeImageQualityAndColorCombo ((ImageType)comboBoxImageFormat.SelectedIndex);
        }

        private void btnExportPathBrowse_Click(object sender, EventArgs e)
        {
            string folder = ShowFolderBrowser(folderBrowserDialog, textBoxExportPath.Text);

            // ShowFolderBrowser returns null after an exception and the old text if the dialog is
            // cancelled. Null becomes an empty path.
            textBoxExportPath.Text = (string.IsNullOrEmpty(folder)) ? string.Empty : folder;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // PrepareExportTemplate returns false after a validation error or an exception, and
            // the dialog stays open.
            if (PrepareExportTemplate ())
            {
                // Saving happens only if the user kept Save checked and a general directory
                // exists, since the checkbox is disabled without one.
                if (checkBoxGeneralSave.Checked && checkBoxGeneralSave.Enabled)
                {
                    try
                    {
                        exporterSettings.SaveExportSettings(settings, generalDirectory);
                    }
                    catch (Exception ex)
                    {
                        errors.SaveToErrorLog(ex);
                        DialogResult res = MessageBox.Show (FHConnectorResources.SettingsForm.savingTemplateWasNotSuccessful, FHConnectorResources.SettingsForm.alert, 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                        // Yes keeps the built settings and closes the dialog anyway; No leaves the
                        // dialog open so the user can change something.
                        if (res == DialogResult.No) return;
                    }
                }

                try
                {
                    // A failure to record the last-used name is only logged; it does not stop the
                    // dialog from closing with OK.
                    exporterSettings.SetLastUsedTemplate(settings.TemplateName, generalDirectory);
                }
                catch (Exception ex)
                {
                    errors.SaveToErrorLog(ex);
                }

                DialogResult = DialogResult.OK;
                Close ();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void textBoxGeneralTemplateName_TextChanged(object sender, EventArgs e)
        {
            errorProvider.Dispose();
            // The tooltip shows the full text, which helps when the text is wider than the box.
            toolTip.SetToolTip(textBoxGeneralTemplateName, textBoxGeneralTemplateName.Text);
        }

        private void textBoxExportPath_TextChanged(object sender, EventArgs e)
        {
            errorProvider.Dispose();
            toolTip.SetToolTip(textBoxExportPath, textBoxExportPath.Text);
        }

        private void comboBoxGeneralLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProvider.Dispose();
            // The combo items are added in the same order as the sorted loadedTemplates, so the
            // selected index picks the matching template.
            ExportSettings = loadedTemplates[comboBoxGeneralLoad.SelectedIndex];
        }

        private void btnLoadTemplates_Click(object sender, EventArgs e)
        {
            ReloadTemplates();
        }

        private void rbSimpleBatch_CheckedChanged(object sender, EventArgs e)
        {
            // The Together and Separately options only apply to a simple batch. Choosing simple
            // resets the option to Together; a compound batch always outputs Together in
            // PrepareExportTemplate.
            groupBoxSimpleBatch.Enabled = rbSimpleBatch.Checked;

            if (rbSimpleBatch.Checked)
            {
                rbSimpleTogether.Checked = true;
            }
        }

        private void InitializeFormData()
        {
            InitializeImageTypesCombo();
            // Selecting the first format fires comboBoxImageFormat_SelectedIndexChanged, which
            // builds the quality and color lists for it.
            comboBoxImageFormat.SelectedIndex = 0;
        }

        private void InitializeImageTypesCombo()
        {
            try
            {
                // The list is cleared first so that repeated calls from LoadExportTemplate do not
                // add the formats twice.
                comboBoxImageFormat.Items.Clear();

                for (int index = 0; index < 5; index++)
                {
                    comboBoxImageFormat.Items.Add((ImageType)index);
                }
            }
            catch (Exception ex)
            {
                errors.SaveToErrorLog(ex);
                MessageBox.Show(FHConnectorResources.SettingsForm.errorUnexpected, FHConnectorResources.SettingsForm.alert,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds the quality and color lists for the given format and selects the first entry of
        /// each. Any earlier selection is lost, so callers must set these indexes after the format.
        /// </summary>
        private void InitializeImageQualityAndColorCombo(ImageType currentType)
        {
            try
            {
                int first = 0;
                int last = 0;

                comboBoxImageColor.Items.Clear();
                comboBoxImageQuality.Items.Clear();

                // BMP and PNG get no quality choice, and PrepareExportTemplate stores
                // ImageQuality.None for them.
                if (currentType != ImageType.BMP && currentType != ImageType.PNG)
                {
                    if (currentType == ImageType.TIF)
                    {
                        first = 0;
                        // TIF lists quality values 0 to 3, so list index and value match. JPG and
                        // PDF list 1 to 3, so index 0 means value 1. Any other format keeps first
                        // and last at 0 and lists only value 0.
                        last = 3;
                    }
                    else if (currentType == ImageType.JPG || currentType == ImageType.PDF)
                    {
                        first = 1;
                        last = 3;
                    }

                    comboBoxImageQuality.Enabled = true;

                    for (int quality = first; quality <= last; quality++)
                    {
                        comboBoxImageQuality.Items.Add((ImageQuality)quality);
                    }

                    comboBoxImageQuality.SelectedIndex = 0;
                }
                else
                {
                    comboBoxImageQuality.Enabled = false;
                }

                // JPG lists two color types (values 0 and 1); every other format lists three (0 to
                // 2). In each case the list starts at 0, so the color index equals the ImageColor
                // value.
                if (currentType == ImageType.JPG)
                {
                    first = 0;
                    last = 1;
                }
                else
                {
                    first = 0;
                    last = 2;
                }

                for (int color = first; color <= last; color++)
                {
                    comboBoxImageColor.Items.Add((ImageColor)color);
                }

                comboBoxImageColor.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                errors.SaveToErrorLog(ex);
                MessageBox.Show(FHConnectorResources.SettingsForm.errorUnexpected, FHConnectorResources.SettingsForm.alert,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which is marked beside its control. A
        /// template name is required only for a new template that will be saved; the export path
        /// must be non-empty and must exist as a directory.
        /// </summary>
        private bool ValidateForm()
        {
            if (radioButtonGeneralNew.Checked && string.IsNullOrEmpty(textBoxGeneralTemplateName.Text) && checkBoxGeneralSave.Checked && checkBoxGeneralSave.Enabled)
            {
                RaiseError(FHConnectorResources.SettingsForm.errorEmptyTemplate, textBoxGeneralTemplateName);
                return false;
            }

            if (radioButtonGeneralLoad.Checked && comboBoxGeneralLoad.SelectedIndex == -1)
            {
                RaiseError(FHConnectorResources.SettingsForm.errorTemplateNotSelected, comboBoxGeneralLoad);
                return false;
            }

            if (string.IsNullOrEmpty(textBoxExportPath.Text))
            {
                RaiseError(FHConnectorResources.SettingsForm.errorEmptyExportPath, textBoxExportPath);
                return false;
            }

            if (!Directory.Exists(textBoxExportPath.Text))
            {
                RaiseError(FHConnectorResources.SettingsForm.errorExportPathNotExist, textBoxExportPath);
                return false;
            }

            return true;
        }

        private void RaiseError(string reason, Control ctrl)
        {
            errorProvider.SetIconAlignment(ctrl, ErrorIconAlignment.MiddleLeft);
            errorProvider.SetError(ctrl, reason);
            // Each control passed here sits in a group box on a tab page, so its grandparent is
            // that page. Switching to it shows the user the control with the error icon.
            tabControl.SelectedTab = ctrl.Parent.Parent as TabPage;
        }

        private bool PrepareExportTemplate()
        {
            try
            {
                if (!ValidateForm()) return false;

                FHExporterSettingsTemplate template = new FHExporterSettingsTemplate();
                template.TemplateName = textBoxGeneralTemplateName.Text;
                template.SetExportPath(textBoxExportPath.Text);
                template.ImageFormat = (ImageType)comboBoxImageFormat.SelectedIndex;

                // The quality list is disabled only for BMP and PNG. For them, quality is stored
                // as None.
                if (comboBoxImageQuality.Enabled)
                {
                    if (template.ImageFormat == ImageType.TIF)
                    {
                        template.ImageQuality = (ImageQuality)comboBoxImageQuality.SelectedIndex;
                    }
                    else
                    {
                        // Non-TIF lists start at value 1. For example, the second JPG entry has
                        // index 1 and is stored as ImageQuality 2.
                        template.ImageQuality = (ImageQuality)(comboBoxImageQuality.SelectedIndex + 1);
                    }
                }
                else
                {
                    template.ImageQuality = ImageQuality.None;
                }

                template.ImageColorType = (ImageColor)comboBoxImageColor.SelectedIndex;

                if (rbSimpleBatch.Checked)
                {
                    template.BatchType = BatchType.Simple;
                    // Separately is stored only when selected; otherwise, including when neither
                    // option is checked, the output is Together.
                    template.OutputType = rbSimpleSeparately.Checked ? OutputType.Separately : OutputType.Together;
                }
                else
                {
                    template.BatchType = BatchType.Compound;
                    template.OutputType = OutputType.Together;
                }

                // Only a fully built template replaces the settings field, so a validation failure
                // leaves it unchanged.
                settings = template;
                return true;
            }
            catch (Exception ex)
            {
                errors.SaveToErrorLog(ex);
                MessageBox.Show(FHConnectorResources.SettingsForm.errorUnexpected, FHConnectorResources.SettingsForm.alert,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Copies a template into the controls and returns true, or marks the template list with an
        /// error, logs the exception and returns false. An index out of range for the stored
        /// format, color or quality throws and ends up in that catch.
        /// </summary>
        private bool LoadExportTemplate(FHExporterSettingsTemplate template)
        {
            try
            {
                textBoxGeneralTemplateName.Text = template.TemplateName;
                textBoxExportPath.Text = template.ExportPath;

                InitializeImageTypesCombo();
                // Setting the format rebuilds the quality and color lists, so the color and
                // quality indexes below must be set after it.
                comboBoxImageFormat.SelectedIndex = (int)template.ImageFormat;
                comboBoxImageColor.SelectedIndex = (int)template.ImageColorType;

                if (template.ImageQuality != ImageQuality.None)
                {
                    if (template.ImageFormat == ImageType.TIF)
                    {
                        comboBoxImageQuality.SelectedIndex = (int)template.ImageQuality;
                    }
                    else
                    {
                        // This reverses the offset used in PrepareExportTemplate: a stored JPG or
                        // PDF quality of 2 selects index 1.
                        comboBoxImageQuality.SelectedIndex = (int)template.ImageQuality - 1;
                    }
                }

                if (template.BatchType == BatchType.Simple)
                {
                    // Checking Simple may reset the output option to Together through
                    // rbSimpleBatch_CheckedChanged, so the stored output option is applied after
                    // it.
                    rbSimpleBatch.Checked = true;

                    if (template.OutputType == OutputType.Together)
                    {
                        rbSimpleTogether.Checked = true;
                    }
                    else
                    {
                        rbSimpleSeparately.Checked = true;
                    }
                }
                else
                {
                    rbCompoundBatch.Checked = true;
                }

                return true;
            }
            catch (Exception ex)
            {
                RaiseError(FHConnectorResources.SettingsForm.errorLoadTemplateFailed, comboBoxGeneralLoad);
                errors.SaveToErrorLog(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the chosen folder, the unchanged input if the dialog is cancelled, or null after
        /// an exception. The input path is preselected only if it exists.
        /// </summary>
        private string ShowFolderBrowser(FolderBrowserDialog fbd, string directory)
        {
            try
            {
                fbd.SelectedPath = Directory.Exists(directory) ? directory : string.Empty;

                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    directory = fbd.SelectedPath;

                    if (!Directory.Exists(directory))
                    {
                        // A chosen path that does not exist is flagged, but it is still returned
                        // and written to the path box.
                        RaiseError(FHConnectorResources.SettingsForm.errorDirectoryNotExist, textBoxExportPath);
                    }
                }

                return directory;
            }
            catch (Exception ex)
            {
                errors.SaveToErrorLog(ex);
                MessageBox.Show(FHConnectorResources.SettingsForm.errorUnexpected, FHConnectorResources.SettingsForm.alert,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                return null;
            }
        }

        private void ReloadTemplates()
        {
            try
            {
                loadedTemplates = exporterSettings.LoadAvailableTemplates(generalDirectory) as List<FHExporterSettingsTemplate>;
                // Sorting before the combo is filled keeps combo indexes equal to list indexes.
                loadedTemplates.Sort(new FHExportTemplateComparer());

                comboBoxGeneralLoad.Items.Clear();

                foreach (FHExporterSettingsTemplate template in loadedTemplates)
                {
                    comboBoxGeneralLoad.Items.Add(template.ToString());
                }

                string lastTemplate = exporterSettings.GetLastUsedTemplate(generalDirectory);
                int lastIndex = -1;

                if (!string.IsNullOrEmpty(lastTemplate))
                {
                    // The last-used template is matched by name. FindIndex gives -1 if no loaded
                    // template has that name.
                    lastIndex = loadedTemplates.FindIndex(temp => temp.TemplateName == lastTemplate);
                }

                if (radioButtonGeneralLoad.Checked && comboBoxGeneralLoad.Items.Count > 0)
                {
                    // A selection is made only in Load mode with at least one template. The
                    // last-used template is preferred and the first entry is the fallback, so a
                    // missing name selects index 0.
                    comboBoxGeneralLoad.SelectedIndex = (lastIndex >= 0) ? lastIndex : 0;
                }
            }
            catch (Exception ex)
            {
                errors.SaveToErrorLog(ex);
                MessageBox.Show(FHConnectorResources.SettingsForm.errorUnexpected, FHConnectorResources.SettingsForm.alert,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Overwrites every designer text with its localized resource string; the designer texts
        /// are only defaults.
        /// </summary>
        private void InitializeResources()
        {
            btnOK.Text = FHConnectorResources.SettingsForm.buttonOK;
            btnCancel.Text = FHConnectorResources.SettingsForm.buttonCancel;

            generalTab.Text = FHConnectorResources.SettingsForm.pageGeneral;
            labelGeneralDesc.Text = FHConnectorResources.SettingsForm.generalDescription;
            groupBoxGeneral.Text = FHConnectorResources.SettingsForm.generalSettings;
            radioButtonGeneralLoad.Text = FHConnectorResources.SettingsForm.loadExportTemplate;
            labelTemplate.Text = FHConnectorResources.SettingsForm.template;
            btnLoadTemplates.Text = FHConnectorResources.SettingsForm.buttonRefresh;
            radioButtonGeneralNew.Text = FHConnectorResources.SettingsForm.newExportTemplate;
            labelName.Text = FHConnectorResources.SettingsForm.name;
            checkBoxGeneralSave.Text = FHConnectorResources.SettingsForm.saveSettings;

            dataExportTab.Text = FHConnectorResources.SettingsForm.pageDataExport;
            labelDataExportDesc.Text = FHConnectorResources.SettingsForm.dataExportDescription;
            groupBoxExportSettings.Text = FHConnectorResources.SettingsForm.dataExportSettings;
            labelExportPath.Text = FHConnectorResources.SettingsForm.exportPath;
            btnExportPathBrowse.Text = FHConnectorResources.SettingsForm.buttonBrowse;
            groupBoxImageSettings.Text = FHConnectorResources.SettingsForm.imageExportSettings;
            labelImageFormat.Text = FHConnectorResources.SettingsForm.imageFormat;
            labelQuality.Text = FHConnectorResources.SettingsForm.quality;
            labelColorType.Text = FHConnectorResources.SettingsForm.colorType;

            outputTab.Text = FHConnectorResources.SettingsForm.pageOutput;
            labelOutputDesc.Text = FHConnectorResources.SettingsForm.outputDescription;
            groupBoxOutput.Text = FHConnectorResources.SettingsForm.outputSettings;
            rbSimpleBatch.Text = FHConnectorResources.SettingsForm.simpleBatch;
            labelSimpleBatchDesc.Text = FHConnectorResources.SettingsForm.simpleBatchDescription;
            rbSimpleSeparately.Text = FHConnectorResources.SettingsForm.simpleBatchSeparately;
            rbSimpleTogether.Text = FHConnectorResources.SettingsForm.simpleBatchTogether;
            rbCompoundBatch.Text = FHConnectorResources.SettingsForm.compoundBatch;
            labelCompoundDesc.Text = FHConnectorResources.SettingsForm.compoundBatchDescription;
        }
    }
}
