using System;
using System.Collections.Generic;
using TelneTia.TORLATIXConnector.Resources;

namespace TelneTia.TORLATIXConnector
{
	public partial class SettingsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.btnLoadTemplates = new System.Windows.Forms.Button();
            this.labelName = new System.Windows.Forms.Label();
            this.checkBoxGeneralSave = new System.Windows.Forms.CheckBox();
            this.labelTemplate = new System.Windows.Forms.Label();
            this.textBoxGeneralTemplateName = new System.Windows.Forms.TextBox();
            this.radioButtonGeneralNew = new System.Windows.Forms.RadioButton();
            this.comboBoxGeneralLoad = new System.Windows.Forms.ComboBox();
            this.radioButtonGeneralLoad = new System.Windows.Forms.RadioButton();
            this.groupBoxExportSettings = new System.Windows.Forms.GroupBox();
            this.btnExportPathBrowse = new System.Windows.Forms.Button();
            this.textBoxExportPath = new System.Windows.Forms.TextBox();
            this.labelExportPath = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBoxImageSettings = new System.Windows.Forms.GroupBox();
            this.comboBoxImageColor = new System.Windows.Forms.ComboBox();
            this.labelColorType = new System.Windows.Forms.Label();
            this.comboBoxImageQuality = new System.Windows.Forms.ComboBox();
            this.labelQuality = new System.Windows.Forms.Label();
            this.comboBoxImageFormat = new System.Windows.Forms.ComboBox();
            this.labelImageFormat = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.generalTab = new System.Windows.Forms.TabPage();
            this.labelGeneralDesc = new System.Windows.Forms.Label();
            this.dataExportTab = new System.Windows.Forms.TabPage();
            this.labelDataExportDesc = new System.Windows.Forms.Label();
            this.outputTab = new System.Windows.Forms.TabPage();
            this.labelOutputDesc = new System.Windows.Forms.Label();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.labelCompoundDesc = new System.Windows.Forms.Label();
            this.rbCompoundBatch = new System.Windows.Forms.RadioButton();
            this.labelSimpleBatchDesc = new System.Windows.Forms.Label();
            this.groupBoxSimpleBatch = new System.Windows.Forms.GroupBox();
            this.rbSimpleSeparately = new System.Windows.Forms.RadioButton();
            this.rbSimpleTogether = new System.Windows.Forms.RadioButton();
            this.rbSimpleBatch = new System.Windows.Forms.RadioButton();
            this.groupBoxGeneral.SuspendLayout();
            this.groupBoxExportSettings.SuspendLayout();
            this.groupBoxImageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl.SuspendLayout();
            this.generalTab.SuspendLayout();
            this.dataExportTab.SuspendLayout();
            this.outputTab.SuspendLayout();
            this.groupBoxOutput.SuspendLayout();
            this.groupBoxSimpleBatch.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.btnLoadTemplates);
            this.groupBoxGeneral.Controls.Add(this.labelName);
            this.groupBoxGeneral.Controls.Add(this.checkBoxGeneralSave);
            this.groupBoxGeneral.Controls.Add(this.labelTemplate);
            this.groupBoxGeneral.Controls.Add(this.textBoxGeneralTemplateName);
            this.groupBoxGeneral.Controls.Add(this.radioButtonGeneralNew);
            this.groupBoxGeneral.Controls.Add(this.comboBoxGeneralLoad);
            this.groupBoxGeneral.Controls.Add(this.radioButtonGeneralLoad);
            this.groupBoxGeneral.Location = new System.Drawing.Point(6, 40);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.Size = new System.Drawing.Size(420, 180);
            this.groupBoxGeneral.TabIndex = 0;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "General settings";
            // 
            // btnLoadTemplates
            // 
            this.btnLoadTemplates.Location = new System.Drawing.Point(339, 40);
            this.btnLoadTemplates.Name = "btnLoadTemplates";
            this.btnLoadTemplates.Size = new System.Drawing.Size(75, 23);
            this.btnLoadTemplates.TabIndex = 10;
            this.btnLoadTemplates.Text = "Refresh";
            this.btnLoadTemplates.UseVisualStyleBackColor = true;
            this.btnLoadTemplates.Click += new System.EventHandler(this.btnLoadTemplates_Click);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(9, 116);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(77, 20);
            this.labelName.TabIndex = 6;
            this.labelName.Text = "Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxGeneralSave
            // 
            this.checkBoxGeneralSave.AutoSize = true;
            this.checkBoxGeneralSave.Checked = true;
            this.checkBoxGeneralSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxGeneralSave.Location = new System.Drawing.Point(243, 142);
            this.checkBoxGeneralSave.Name = "checkBoxGeneralSave";
            this.checkBoxGeneralSave.Size = new System.Drawing.Size(90, 17);
            this.checkBoxGeneralSave.TabIndex = 5;
            this.checkBoxGeneralSave.Text = "Save settings";
            this.toolTip.SetToolTip(this.checkBoxGeneralSave, "Check this option if you want to save export template in general directory after " +
        "export");
            this.checkBoxGeneralSave.UseVisualStyleBackColor = true;
            this.checkBoxGeneralSave.CheckedChanged += new System.EventHandler(this.checkBoxGeneralSave_CheckedChanged);
            // 
            // labelTemplate
            // 
            this.labelTemplate.Location = new System.Drawing.Point(6, 43);
            this.labelTemplate.Name = "labelTemplate";
            this.labelTemplate.Size = new System.Drawing.Size(80, 20);
            this.labelTemplate.TabIndex = 7;
            this.labelTemplate.Text = "Template:";
            this.labelTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxGeneralTemplateName
            // 
            this.textBoxGeneralTemplateName.Location = new System.Drawing.Point(92, 116);
            this.textBoxGeneralTemplateName.Name = "textBoxGeneralTemplateName";
            this.textBoxGeneralTemplateName.Size = new System.Drawing.Size(241, 20);
            this.textBoxGeneralTemplateName.TabIndex = 4;
            this.textBoxGeneralTemplateName.TextChanged += new System.EventHandler(this.textBoxGeneralTemplateName_TextChanged);
            // 
            // radioButtonGeneralNew
            // 
            this.radioButtonGeneralNew.AutoSize = true;
            this.radioButtonGeneralNew.Checked = true;
            this.radioButtonGeneralNew.Location = new System.Drawing.Point(6, 93);
            this.radioButtonGeneralNew.Name = "radioButtonGeneralNew";
            this.radioButtonGeneralNew.Size = new System.Drawing.Size(122, 17);
            this.radioButtonGeneralNew.TabIndex = 2;
            this.radioButtonGeneralNew.TabStop = true;
            this.radioButtonGeneralNew.Text = "New export template";
            this.radioButtonGeneralNew.UseVisualStyleBackColor = true;
            this.radioButtonGeneralNew.CheckedChanged += new System.EventHandler(this.radioButtonGeneralNew_CheckedChanged);
            // 
            // comboBoxGeneralLoad
            // 
            this.comboBoxGeneralLoad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGeneralLoad.FormattingEnabled = true;
            this.comboBoxGeneralLoad.Location = new System.Drawing.Point(92, 42);
            this.comboBoxGeneralLoad.Name = "comboBoxGeneralLoad";
            this.comboBoxGeneralLoad.Size = new System.Drawing.Size(241, 21);
            this.comboBoxGeneralLoad.TabIndex = 1;
            this.comboBoxGeneralLoad.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeneralLoad_SelectedIndexChanged);
            // 
            // radioButtonGeneralLoad
            // 
            this.radioButtonGeneralLoad.AutoSize = true;
            this.radioButtonGeneralLoad.Location = new System.Drawing.Point(6, 19);
            this.radioButtonGeneralLoad.Name = "radioButtonGeneralLoad";
            this.radioButtonGeneralLoad.Size = new System.Drawing.Size(124, 17);
            this.radioButtonGeneralLoad.TabIndex = 0;
            this.radioButtonGeneralLoad.Text = "Load export template";
            this.radioButtonGeneralLoad.UseVisualStyleBackColor = true;
            this.radioButtonGeneralLoad.CheckedChanged += new System.EventHandler(this.radioButtonGeneralLoad_CheckedChanged);
            // 
            // groupBoxExportSettings
            // 
            this.groupBoxExportSettings.Controls.Add(this.btnExportPathBrowse);
            this.groupBoxExportSettings.Controls.Add(this.textBoxExportPath);
            this.groupBoxExportSettings.Controls.Add(this.labelExportPath);
            this.groupBoxExportSettings.Location = new System.Drawing.Point(6, 40);
            this.groupBoxExportSettings.Name = "groupBoxExportSettings";
            this.groupBoxExportSettings.Size = new System.Drawing.Size(420, 75);
            this.groupBoxExportSettings.TabIndex = 1;
            this.groupBoxExportSettings.TabStop = false;
            this.groupBoxExportSettings.Text = "Data export settings";
            // 
            // btnExportPathBrowse
            // 
            this.btnExportPathBrowse.Location = new System.Drawing.Point(339, 45);
            this.btnExportPathBrowse.Name = "btnExportPathBrowse";
            this.btnExportPathBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnExportPathBrowse.TabIndex = 6;
            this.btnExportPathBrowse.Text = "Browse";
            this.btnExportPathBrowse.UseVisualStyleBackColor = true;
            this.btnExportPathBrowse.Click += new System.EventHandler(this.btnExportPathBrowse_Click);
            // 
            // textBoxExportPath
            // 
            this.textBoxExportPath.Location = new System.Drawing.Point(92, 19);
            this.textBoxExportPath.Name = "textBoxExportPath";
            this.textBoxExportPath.Size = new System.Drawing.Size(322, 20);
            this.textBoxExportPath.TabIndex = 5;
            this.textBoxExportPath.TextChanged += new System.EventHandler(this.textBoxExportPath_TextChanged);
            // 
            // labelExportPath
            // 
            this.labelExportPath.Location = new System.Drawing.Point(6, 18);
            this.labelExportPath.Name = "labelExportPath";
            this.labelExportPath.Size = new System.Drawing.Size(80, 20);
            this.labelExportPath.TabIndex = 4;
            this.labelExportPath.Text = "Export path:";
            this.labelExportPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(377, 278);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(296, 278);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBoxImageSettings
            // 
            this.groupBoxImageSettings.Controls.Add(this.comboBoxImageColor);
            this.groupBoxImageSettings.Controls.Add(this.labelColorType);
            this.groupBoxImageSettings.Controls.Add(this.comboBoxImageQuality);
            this.groupBoxImageSettings.Controls.Add(this.labelQuality);
            this.groupBoxImageSettings.Controls.Add(this.comboBoxImageFormat);
            this.groupBoxImageSettings.Controls.Add(this.labelImageFormat);
            this.groupBoxImageSettings.Location = new System.Drawing.Point(6, 120);
            this.groupBoxImageSettings.Name = "groupBoxImageSettings";
            this.groupBoxImageSettings.Size = new System.Drawing.Size(420, 108);
            this.groupBoxImageSettings.TabIndex = 4;
            this.groupBoxImageSettings.TabStop = false;
            this.groupBoxImageSettings.Text = "Image export settings";
            // 
            // comboBoxImageColor
            // 
            this.comboBoxImageColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImageColor.FormattingEnabled = true;
            this.comboBoxImageColor.Location = new System.Drawing.Point(92, 73);
            this.comboBoxImageColor.Name = "comboBoxImageColor";
            this.comboBoxImageColor.Size = new System.Drawing.Size(114, 21);
            this.comboBoxImageColor.TabIndex = 10;
            this.toolTip.SetToolTip(this.comboBoxImageColor, "Select color type of exported images");
            // 
            // labelColorType
            // 
            this.labelColorType.Location = new System.Drawing.Point(6, 74);
            this.labelColorType.Name = "labelColorType";
            this.labelColorType.Size = new System.Drawing.Size(80, 20);
            this.labelColorType.TabIndex = 9;
            this.labelColorType.Text = "Color type:";
            this.labelColorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxImageQuality
            // 
            this.comboBoxImageQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImageQuality.FormattingEnabled = true;
            this.comboBoxImageQuality.Location = new System.Drawing.Point(92, 46);
            this.comboBoxImageQuality.Name = "comboBoxImageQuality";
            this.comboBoxImageQuality.Size = new System.Drawing.Size(114, 21);
            this.comboBoxImageQuality.TabIndex = 8;
            this.toolTip.SetToolTip(this.comboBoxImageQuality, "Select quality of exported images");
            // 
            // labelQuality
            // 
            this.labelQuality.Location = new System.Drawing.Point(6, 47);
            this.labelQuality.Name = "labelQuality";
            this.labelQuality.Size = new System.Drawing.Size(80, 20);
            this.labelQuality.TabIndex = 7;
            this.labelQuality.Text = "Quality:";
            this.labelQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxImageFormat
            // 
            this.comboBoxImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImageFormat.FormattingEnabled = true;
            this.comboBoxImageFormat.Location = new System.Drawing.Point(92, 19);
            this.comboBoxImageFormat.Name = "comboBoxImageFormat";
            this.comboBoxImageFormat.Size = new System.Drawing.Size(196, 21);
            this.comboBoxImageFormat.TabIndex = 6;
            this.toolTip.SetToolTip(this.comboBoxImageFormat, "Select image output format");
            this.comboBoxImageFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxImageFormat_SelectedIndexChanged);
            // 
            // labelImageFormat
            // 
            this.labelImageFormat.Location = new System.Drawing.Point(6, 20);
            this.labelImageFormat.Name = "labelImageFormat";
            this.labelImageFormat.Size = new System.Drawing.Size(80, 20);
            this.labelImageFormat.TabIndex = 5;
            this.labelImageFormat.Text = "Image format:";
            this.labelImageFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkRate = 500;
            this.errorProvider.ContainerControl = this;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 50000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.generalTab);
            this.tabControl.Controls.Add(this.dataExportTab);
            this.tabControl.Controls.Add(this.outputTab);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(440, 260);
            this.tabControl.TabIndex = 5;
            // 
            // generalTab
            // 
            this.generalTab.Controls.Add(this.labelGeneralDesc);
            this.generalTab.Controls.Add(this.groupBoxGeneral);
            this.generalTab.Location = new System.Drawing.Point(4, 22);
            this.generalTab.Name = "generalTab";
            this.generalTab.Padding = new System.Windows.Forms.Padding(3);
            this.generalTab.Size = new System.Drawing.Size(432, 234);
            this.generalTab.TabIndex = 0;
            this.generalTab.Text = "General";
            this.generalTab.UseVisualStyleBackColor = true;
            // 
            // labelGeneralDesc
            // 
            this.labelGeneralDesc.AutoSize = true;
            this.labelGeneralDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelGeneralDesc.Location = new System.Drawing.Point(6, 12);
            this.labelGeneralDesc.Name = "labelGeneralDesc";
            this.labelGeneralDesc.Size = new System.Drawing.Size(185, 13);
            this.labelGeneralDesc.TabIndex = 1;
            this.labelGeneralDesc.Text = "Define new or select existing template";
            // 
            // dataExportTab
            // 
            this.dataExportTab.Controls.Add(this.labelDataExportDesc);
            this.dataExportTab.Controls.Add(this.groupBoxExportSettings);
            this.dataExportTab.Controls.Add(this.groupBoxImageSettings);
            this.dataExportTab.Location = new System.Drawing.Point(4, 22);
            this.dataExportTab.Name = "dataExportTab";
            this.dataExportTab.Padding = new System.Windows.Forms.Padding(3);
            this.dataExportTab.Size = new System.Drawing.Size(432, 234);
            this.dataExportTab.TabIndex = 1;
            this.dataExportTab.Text = "Data export";
            this.dataExportTab.UseVisualStyleBackColor = true;
            // 
            // labelDataExportDesc
            // 
            this.labelDataExportDesc.AutoSize = true;
            this.labelDataExportDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelDataExportDesc.Location = new System.Drawing.Point(6, 12);
            this.labelDataExportDesc.Name = "labelDataExportDesc";
            this.labelDataExportDesc.Size = new System.Drawing.Size(287, 13);
            this.labelDataExportDesc.TabIndex = 5;
            this.labelDataExportDesc.Text = "Point the export location and configure the export of images";
            // 
            // outputTab
            // 
            this.outputTab.Controls.Add(this.labelOutputDesc);
            this.outputTab.Controls.Add(this.groupBoxOutput);
            this.outputTab.Location = new System.Drawing.Point(4, 22);
            this.outputTab.Name = "outputTab";
            this.outputTab.Padding = new System.Windows.Forms.Padding(3);
            this.outputTab.Size = new System.Drawing.Size(432, 234);
            this.outputTab.TabIndex = 2;
            this.outputTab.Text = "Output";
            this.outputTab.UseVisualStyleBackColor = true;
            // 
            // labelOutputDesc
            // 
            this.labelOutputDesc.AutoSize = true;
            this.labelOutputDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelOutputDesc.Location = new System.Drawing.Point(6, 12);
            this.labelOutputDesc.Name = "labelOutputDesc";
            this.labelOutputDesc.Size = new System.Drawing.Size(246, 13);
            this.labelOutputDesc.TabIndex = 1;
            this.labelOutputDesc.Text = "Configure the output format of exported documents";
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Controls.Add(this.labelCompoundDesc);
            this.groupBoxOutput.Controls.Add(this.rbCompoundBatch);
            this.groupBoxOutput.Controls.Add(this.labelSimpleBatchDesc);
            this.groupBoxOutput.Controls.Add(this.groupBoxSimpleBatch);
            this.groupBoxOutput.Controls.Add(this.rbSimpleBatch);
            this.groupBoxOutput.Location = new System.Drawing.Point(6, 40);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(420, 176);
            this.groupBoxOutput.TabIndex = 0;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "Output settings";
            // 
            // labelCompoundDesc
            // 
            this.labelCompoundDesc.AutoSize = true;
            this.labelCompoundDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCompoundDesc.Location = new System.Drawing.Point(25, 148);
            this.labelCompoundDesc.Name = "labelCompoundDesc";
            this.labelCompoundDesc.Size = new System.Drawing.Size(177, 13);
            this.labelCompoundDesc.TabIndex = 4;
            this.labelCompoundDesc.Text = "Documents of different schema type";
            // 
            // rbCompoundBatch
            // 
            this.rbCompoundBatch.AutoSize = true;
            this.rbCompoundBatch.Location = new System.Drawing.Point(6, 128);
            this.rbCompoundBatch.Name = "rbCompoundBatch";
            this.rbCompoundBatch.Size = new System.Drawing.Size(106, 17);
            this.rbCompoundBatch.TabIndex = 3;
            this.rbCompoundBatch.TabStop = true;
            this.rbCompoundBatch.Text = "Compound batch";
            this.rbCompoundBatch.UseVisualStyleBackColor = true;
            // 
            // labelSimpleBatchDesc
            // 
            this.labelSimpleBatchDesc.AutoSize = true;
            this.labelSimpleBatchDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSimpleBatchDesc.Location = new System.Drawing.Point(25, 39);
            this.labelSimpleBatchDesc.Name = "labelSimpleBatchDesc";
            this.labelSimpleBatchDesc.Size = new System.Drawing.Size(182, 13);
            this.labelSimpleBatchDesc.TabIndex = 2;
            this.labelSimpleBatchDesc.Text = "Documents of the same schema type";
            // 
            // groupBoxSimpleBatch
            // 
            this.groupBoxSimpleBatch.Controls.Add(this.rbSimpleSeparately);
            this.groupBoxSimpleBatch.Controls.Add(this.rbSimpleTogether);
            this.groupBoxSimpleBatch.Location = new System.Drawing.Point(46, 55);
            this.groupBoxSimpleBatch.Name = "groupBoxSimpleBatch";
            this.groupBoxSimpleBatch.Size = new System.Drawing.Size(303, 58);
            this.groupBoxSimpleBatch.TabIndex = 1;
            this.groupBoxSimpleBatch.TabStop = false;
            // 
            // rbSimpleSeparately
            // 
            this.rbSimpleSeparately.AutoSize = true;
            this.rbSimpleSeparately.Location = new System.Drawing.Point(6, 35);
            this.rbSimpleSeparately.Name = "rbSimpleSeparately";
            this.rbSimpleSeparately.Size = new System.Drawing.Size(122, 17);
            this.rbSimpleSeparately.TabIndex = 1;
            this.rbSimpleSeparately.Text = "Save files separately";
            this.rbSimpleSeparately.UseVisualStyleBackColor = true;
            // 
            // rbSimpleTogether
            // 
            this.rbSimpleTogether.AutoSize = true;
            this.rbSimpleTogether.Location = new System.Drawing.Point(6, 12);
            this.rbSimpleTogether.Name = "rbSimpleTogether";
            this.rbSimpleTogether.Size = new System.Drawing.Size(113, 17);
            this.rbSimpleTogether.TabIndex = 0;
            this.rbSimpleTogether.Text = "Save files together";
            this.rbSimpleTogether.UseVisualStyleBackColor = true;
            // 
            // rbSimpleBatch
            // 
            this.rbSimpleBatch.AutoSize = true;
            this.rbSimpleBatch.Location = new System.Drawing.Point(6, 19);
            this.rbSimpleBatch.Name = "rbSimpleBatch";
            this.rbSimpleBatch.Size = new System.Drawing.Size(86, 17);
            this.rbSimpleBatch.TabIndex = 0;
            this.rbSimpleBatch.TabStop = true;
            this.rbSimpleBatch.Text = "Simple batch";
            this.rbSimpleBatch.UseVisualStyleBackColor = true;
            this.rbSimpleBatch.CheckedChanged += new System.EventHandler(this.rbSimpleBatch_CheckedChanged);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 312);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export to TelneTia Settings";
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxGeneral.PerformLayout();
            this.groupBoxExportSettings.ResumeLayout(false);
            this.groupBoxExportSettings.PerformLayout();
            this.groupBoxImageSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.generalTab.ResumeLayout(false);
            this.generalTab.PerformLayout();
            this.dataExportTab.ResumeLayout(false);
            this.dataExportTab.PerformLayout();
            this.outputTab.ResumeLayout(false);
            this.outputTab.PerformLayout();
            this.groupBoxOutput.ResumeLayout(false);
            this.groupBoxOutput.PerformLayout();
            this.groupBoxSimpleBatch.ResumeLayout(false);
            this.groupBoxSimpleBatch.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.Label labelTemplate;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.CheckBox checkBoxGeneralSave;
        private System.Windows.Forms.TextBox textBoxGeneralTemplateName;
        private System.Windows.Forms.RadioButton radioButtonGeneralNew;
        private System.Windows.Forms.ComboBox comboBoxGeneralLoad;
        private System.Windows.Forms.RadioButton radioButtonGeneralLoad;
        private System.Windows.Forms.GroupBox groupBoxExportSettings;
        private System.Windows.Forms.Button btnExportPathBrowse;
        private System.Windows.Forms.TextBox textBoxExportPath;
        private System.Windows.Forms.Label labelExportPath;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBoxImageSettings;
        private System.Windows.Forms.ComboBox comboBoxImageColor;
        private System.Windows.Forms.Label labelColorType;
        private System.Windows.Forms.ComboBox comboBoxImageQuality;
        private System.Windows.Forms.Label labelQuality;
        private System.Windows.Forms.ComboBox comboBoxImageFormat;
        private System.Windows.Forms.Label labelImageFormat;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btnLoadTemplates;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage generalTab;
        private System.Windows.Forms.Label labelGeneralDesc;
        private System.Windows.Forms.TabPage dataExportTab;
        private System.Windows.Forms.TabPage outputTab;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private System.Windows.Forms.Label labelDataExportDesc;
        private System.Windows.Forms.Label labelOutputDesc;
        private System.Windows.Forms.Label labelCompoundDesc;
        private System.Windows.Forms.RadioButton rbCompoundBatch;
        private System.Windows.Forms.Label labelSimpleBatchDesc;
        private System.Windows.Forms.GroupBox groupBoxSimpleBatch;
        private System.Windows.Forms.RadioButton rbSimpleSeparately;
        private System.Windows.Forms.RadioButton rbSimpleTogether;
        private System.Windows.Forms.RadioButton rbSimpleBatch;

		private FHExporterSettingsTemplate settings;

        private List<FHExporterSettingsTemplate> loadedTemplates;

        private string generalDirectory;

        private ErrorLogs errors;
	}
}
