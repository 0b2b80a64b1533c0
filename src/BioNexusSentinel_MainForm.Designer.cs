namespace BioNexusSentinel
{
    partial class BioNexusSentinel_MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.buttonOpenSbml = new System.Windows.Forms.Button();
            this.labelSbmlFile = new System.Windows.Forms.Label();
            this.labelReactions = new System.Windows.Forms.Label();
            this.listBoxReactions = new System.Windows.Forms.ListBox();
            this.labelSpecies = new System.Windows.Forms.Label();
            this.listBoxSpecies = new System.Windows.Forms.ListBox();
            this.labelSystemInputs = new System.Windows.Forms.Label();
            this.listBoxSystemInputs = new System.Windows.Forms.ListBox();
            this.labelLinks = new System.Windows.Forms.Label();
            this.listBoxLinks = new System.Windows.Forms.ListBox();
            this.checkBoxByName = new System.Windows.Forms.CheckBox();
            this.buttonExportDot = new System.Windows.Forms.Button();
            this.buttonExportDotSpaceless = new System.Windows.Forms.Button();
            this.buttonExportSif = new System.Windows.Forms.Button();
            this.labelDepth = new System.Windows.Forms.Label();
            this.numericUpDownDepth = new System.Windows.Forms.NumericUpDown();
            this.buttonDownstream = new System.Windows.Forms.Button();
            this.buttonUpstreamAndDownstream = new System.Windows.Forms.Button();
            this.tabPageSbml = new System.Windows.Forms.TabPage();
            this.labelSelectedSpecies = new System.Windows.Forms.Label();
            this.buttonSetConstant = new System.Windows.Forms.Button();
            this.labelInitialAmount = new System.Windows.Forms.Label();
            this.numericUpDownInitialAmount = new System.Windows.Forms.NumericUpDown();
            this.buttonSetInitialAmount = new System.Windows.Forms.Button();
            this.buttonSameInitialAmount = new System.Windows.Forms.Button();
            this.labelK = new System.Windows.Forms.Label();
            this.numericUpDownK = new System.Windows.Forms.NumericUpDown();
            this.buttonMassAction = new System.Windows.Forms.Button();
            this.labelKcat = new System.Windows.Forms.Label();
            this.numericUpDownKcat = new System.Windows.Forms.NumericUpDown();
            this.labelKm = new System.Windows.Forms.Label();
            this.numericUpDownKm = new System.Windows.Forms.NumericUpDown();
            this.buttonMichaelisMenten = new System.Windows.Forms.Button();
            this.buttonLevel2Version4 = new System.Windows.Forms.Button();
            this.tabPageGenes = new System.Windows.Forms.TabPage();
            this.labelEnsemblIds = new System.Windows.Forms.Label();
            this.textBoxEnsemblIds = new System.Windows.Forms.TextBox();
            this.buttonGeneSymbols = new System.Windows.Forms.Button();
            this.textBoxGeneSymbols = new System.Windows.Forms.TextBox();
            this.tabPageOcr = new System.Windows.Forms.TabPage();
            this.buttonOpenImage = new System.Windows.Forms.Button();
            this.labelImageFile = new System.Windows.Forms.Label();
            this.labelPhrase = new System.Windows.Forms.Label();
            this.textBoxPhrase = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.pictureBoxOcr = new System.Windows.Forms.PictureBox();
            this.openFileDialogSbml = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogImage = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogExport = new System.Windows.Forms.SaveFileDialog();
            this.tabControl.SuspendLayout();
            this.tabPageNetwork.SuspendLayout();
            this.tabPageSbml.SuspendLayout();
            this.tabPageGenes.SuspendLayout();
            this.tabPageOcr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInitialAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKcat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOcr)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageNetwork);
            this.tabControl.Controls.Add(this.tabPageSbml);
            this.tabControl.Controls.Add(this.tabPageGenes);
            this.tabControl.Controls.Add(this.tabPageOcr);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(894, 521);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.Controls.Add(this.buttonOpenSbml);
            this.tabPageNetwork.Controls.Add(this.labelSbmlFile);
            this.tabPageNetwork.Controls.Add(this.labelReactions);
            this.tabPageNetwork.Controls.Add(this.listBoxReactions);
            this.tabPageNetwork.Controls.Add(this.labelSpecies);
            this.tabPageNetwork.Controls.Add(this.listBoxSpecies);
            this.tabPageNetwork.Controls.Add(this.labelSystemInputs);
            this.tabPageNetwork.Controls.Add(this.listBoxSystemInputs);
            this.tabPageNetwork.Controls.Add(this.labelLinks);
            this.tabPageNetwork.Controls.Add(this.listBoxLinks);
            this.tabPageNetwork.Controls.Add(this.checkBoxByName);
            this.tabPageNetwork.Controls.Add(this.buttonExportDot);
            this.tabPageNetwork.Controls.Add(this.buttonExportDotSpaceless);
            this.tabPageNetwork.Controls.Add(this.buttonExportSif);
            this.tabPageNetwork.Controls.Add(this.labelDepth);
            this.tabPageNetwork.Controls.Add(this.numericUpDownDepth);
            this.tabPageNetwork.Controls.Add(this.buttonDownstream);
            this.tabPageNetwork.Controls.Add(this.buttonUpstreamAndDownstream);
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 25);
            this.tabPageNetwork.Name = "tabPageNetwork";
            this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNetwork.Size = new System.Drawing.Size(886, 492);
            this.tabPageNetwork.TabIndex = 0;
            this.tabPageNetwork.Text = "Network";
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            // 
            // buttonOpenSbml
            // 
            this.buttonOpenSbml.Location = new System.Drawing.Point(12, 12);
            this.buttonOpenSbml.Name = "buttonOpenSbml";
            this.buttonOpenSbml.Size = new System.Drawing.Size(120, 27);
            this.buttonOpenSbml.TabIndex = 0;
            this.buttonOpenSbml.Text = "Open SBML...";
            this.buttonOpenSbml.UseVisualStyleBackColor = true;
            this.buttonOpenSbml.Click += new System.EventHandler(this.buttonOpenSbml_Click);
            // 
            // labelSbmlFile
            // 
            this.labelSbmlFile.AutoSize = true;
            this.labelSbmlFile.Location = new System.Drawing.Point(140, 18);
            this.labelSbmlFile.Name = "labelSbmlFile";
            this.labelSbmlFile.Size = new System.Drawing.Size(0, 17);
            this.labelSbmlFile.TabIndex = 1;
            this.labelSbmlFile.Text = "";
            // 
            // labelReactions
            // 
            this.labelReactions.AutoSize = true;
            this.labelReactions.Location = new System.Drawing.Point(12, 50);
            this.labelReactions.Name = "labelReactions";
            this.labelReactions.Size = new System.Drawing.Size(72, 17);
            this.labelReactions.TabIndex = 2;
            this.labelReactions.Text = "Reactions";
            // 
            // listBoxReactions
            // 
            this.listBoxReactions.FormattingEnabled = true;
            this.listBoxReactions.ItemHeight = 16;
            this.listBoxReactions.Location = new System.Drawing.Point(12, 70);
            this.listBoxReactions.Name = "listBoxReactions";
            this.listBoxReactions.Size = new System.Drawing.Size(220, 300);
            this.listBoxReactions.TabIndex = 3;
            // 
            // labelSpecies
            // 
            this.labelSpecies.AutoSize = true;
            this.labelSpecies.Location = new System.Drawing.Point(240, 50);
            this.labelSpecies.Name = "labelSpecies";
            this.labelSpecies.Size = new System.Drawing.Size(56, 17);
            this.labelSpecies.TabIndex = 4;
            this.labelSpecies.Text = "Species";
            // 
            // listBoxSpecies
            // 
            this.listBoxSpecies.FormattingEnabled = true;
            this.listBoxSpecies.ItemHeight = 16;
            this.listBoxSpecies.Location = new System.Drawing.Point(240, 70);
            this.listBoxSpecies.Name = "listBoxSpecies";
            this.listBoxSpecies.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBoxSpecies.Size = new System.Drawing.Size(200, 300);
            this.listBoxSpecies.TabIndex = 5;
            this.listBoxSpecies.SelectedIndexChanged += new System.EventHandler(this.listBoxSpecies_SelectedIndexChanged);
            // 
            // labelSystemInputs
            // 
            this.labelSystemInputs.AutoSize = true;
            this.labelSystemInputs.Location = new System.Drawing.Point(448, 50);
            this.labelSystemInputs.Name = "labelSystemInputs";
            this.labelSystemInputs.Size = new System.Drawing.Size(104, 17);
            this.labelSystemInputs.TabIndex = 6;
            this.labelSystemInputs.Text = "System inputs";
            // 
            // listBoxSystemInputs
            // 
            this.listBoxSystemInputs.FormattingEnabled = true;
            this.listBoxSystemInputs.ItemHeight = 16;
            this.listBoxSystemInputs.Location = new System.Drawing.Point(448, 70);
            this.listBoxSystemInputs.Name = "listBoxSystemInputs";
            this.listBoxSystemInputs.Size = new System.Drawing.Size(170, 300);
            this.listBoxSystemInputs.TabIndex = 7;
            // 
            // labelLinks
            // 
            this.labelLinks.AutoSize = true;
            this.labelLinks.Location = new System.Drawing.Point(626, 50);
            this.labelLinks.Name = "labelLinks";
            this.labelLinks.Size = new System.Drawing.Size(128, 17);
            this.labelLinks.TabIndex = 8;
            this.labelLinks.Text = "Annotation links";
            // 
            // listBoxLinks
            // 
            this.listBoxLinks.HorizontalScrollbar = true;
            this.listBoxLinks.FormattingEnabled = true;
            this.listBoxLinks.ItemHeight = 16;
            this.listBoxLinks.Location = new System.Drawing.Point(626, 70);
            this.listBoxLinks.Name = "listBoxLinks";
            this.listBoxLinks.Size = new System.Drawing.Size(240, 300);
            this.listBoxLinks.TabIndex = 9;
            // 
            // checkBoxByName
            // 
            this.checkBoxByName.AutoSize = true;
            this.checkBoxByName.Location = new System.Drawing.Point(12, 388);
            this.checkBoxByName.Name = "checkBoxByName";
            this.checkBoxByName.Size = new System.Drawing.Size(90, 21);
            this.checkBoxByName.TabIndex = 10;
            this.checkBoxByName.Text = "By name";
            this.checkBoxByName.UseVisualStyleBackColor = true;
            // 
            // buttonExportDot
            // 
            this.buttonExportDot.Location = new System.Drawing.Point(110, 384);
            this.buttonExportDot.Name = "buttonExportDot";
            this.buttonExportDot.Size = new System.Drawing.Size(120, 27);
            this.buttonExportDot.TabIndex = 11;
            this.buttonExportDot.Text = "Export DOT...";
            this.buttonExportDot.UseVisualStyleBackColor = true;
            this.buttonExportDot.Click += new System.EventHandler(this.buttonExportDot_Click);
            // 
            // buttonExportDotSpaceless
            // 
            this.buttonExportDotSpaceless.Location = new System.Drawing.Point(236, 384);
            this.buttonExportDotSpaceless.Name = "buttonExportDotSpaceless";
            this.buttonExportDotSpaceless.Size = new System.Drawing.Size(210, 27);
            this.buttonExportDotSpaceless.TabIndex = 12;
            this.buttonExportDotSpaceless.Text = "Export DOT without spaces...";
            this.buttonExportDotSpaceless.UseVisualStyleBackColor = true;
            this.buttonExportDotSpaceless.Click += new System.EventHandler(this.buttonExportDotSpaceless_Click);
            // 
            // buttonExportSif
            // 
            this.buttonExportSif.Location = new System.Drawing.Point(452, 384);
            this.buttonExportSif.Name = "buttonExportSif";
            this.buttonExportSif.Size = new System.Drawing.Size(120, 27);
            this.buttonExportSif.TabIndex = 13;
            this.buttonExportSif.Text = "Export SIF...";
            this.buttonExportSif.UseVisualStyleBackColor = true;
            this.buttonExportSif.Click += new System.EventHandler(this.buttonExportSif_Click);
            // 
            // labelDepth
            // 
            this.labelDepth.AutoSize = true;
            this.labelDepth.Location = new System.Drawing.Point(12, 430);
            this.labelDepth.Name = "labelDepth";
            this.labelDepth.Size = new System.Drawing.Size(40, 17);
            this.labelDepth.TabIndex = 14;
            this.labelDepth.Text = "Depth";
            // 
            // numericUpDownDepth
            // 
            this.numericUpDownDepth.Location = new System.Drawing.Point(60, 427);
            this.numericUpDownDepth.Name = "numericUpDownDepth";
            this.numericUpDownDepth.Size = new System.Drawing.Size(60, 22);
            this.numericUpDownDepth.TabIndex = 15;
            this.numericUpDownDepth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonDownstream
            // 
            this.buttonDownstream.Location = new System.Drawing.Point(130, 424);
            this.buttonDownstream.Name = "buttonDownstream";
            this.buttonDownstream.Size = new System.Drawing.Size(120, 27);
            this.buttonDownstream.TabIndex = 16;
            this.buttonDownstream.Text = "Downstream";
            this.buttonDownstream.UseVisualStyleBackColor = true;
            this.buttonDownstream.Click += new System.EventHandler(this.buttonDownstream_Click);
            // 
            // buttonUpstreamAndDownstream
            // 
            this.buttonUpstreamAndDownstream.Location = new System.Drawing.Point(256, 424);
            this.buttonUpstreamAndDownstream.Name = "buttonUpstreamAndDownstream";
            this.buttonUpstreamAndDownstream.Size = new System.Drawing.Size(190, 27);
            this.buttonUpstreamAndDownstream.TabIndex = 17;
            this.buttonUpstreamAndDownstream.Text = "Upstream and downstream";
            this.buttonUpstreamAndDownstream.UseVisualStyleBackColor = true;
            this.buttonUpstreamAndDownstream.Click += new System.EventHandler(this.buttonUpstreamAndDownstream_Click);
            // 
            // tabPageSbml
            // 
            this.tabPageSbml.Controls.Add(this.labelSelectedSpecies);
            this.tabPageSbml.Controls.Add(this.buttonSetConstant);
            this.tabPageSbml.Controls.Add(this.labelInitialAmount);
            this.tabPageSbml.Controls.Add(this.numericUpDownInitialAmount);
            this.tabPageSbml.Controls.Add(this.buttonSetInitialAmount);
            this.tabPageSbml.Controls.Add(this.buttonSameInitialAmount);
            this.tabPageSbml.Controls.Add(this.labelK);
            this.tabPageSbml.Controls.Add(this.numericUpDownK);
            this.tabPageSbml.Controls.Add(this.buttonMassAction);
            this.tabPageSbml.Controls.Add(this.labelKcat);
            this.tabPageSbml.Controls.Add(this.numericUpDownKcat);
            this.tabPageSbml.Controls.Add(this.labelKm);
            this.tabPageSbml.Controls.Add(this.numericUpDownKm);
            this.tabPageSbml.Controls.Add(this.buttonMichaelisMenten);
            this.tabPageSbml.Controls.Add(this.buttonLevel2Version4);
            this.tabPageSbml.Location = new System.Drawing.Point(4, 25);
            this.tabPageSbml.Name = "tabPageSbml";
            this.tabPageSbml.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSbml.Size = new System.Drawing.Size(886, 492);
            this.tabPageSbml.TabIndex = 1;
            this.tabPageSbml.Text = "SBML";
            this.tabPageSbml.UseVisualStyleBackColor = true;
            // 
            // labelSelectedSpecies
            // 
            this.labelSelectedSpecies.AutoSize = true;
            this.labelSelectedSpecies.Location = new System.Drawing.Point(12, 15);
            this.labelSelectedSpecies.Name = "labelSelectedSpecies";
            this.labelSelectedSpecies.Size = new System.Drawing.Size(336, 17);
            this.labelSelectedSpecies.TabIndex = 0;
            this.labelSelectedSpecies.Text = "Species: those selected on the Network tab";
            // 
            // buttonSetConstant
            // 
            this.buttonSetConstant.Location = new System.Drawing.Point(12, 40);
            this.buttonSetConstant.Name = "buttonSetConstant";
            this.buttonSetConstant.Size = new System.Drawing.Size(180, 27);
            this.buttonSetConstant.TabIndex = 1;
            this.buttonSetConstant.Text = "Set constant";
            this.buttonSetConstant.UseVisualStyleBackColor = true;
            this.buttonSetConstant.Click += new System.EventHandler(this.buttonSetConstant_Click);
            // 
            // labelInitialAmount
            // 
            this.labelInitialAmount.AutoSize = true;
            this.labelInitialAmount.Location = new System.Drawing.Point(12, 86);
            this.labelInitialAmount.Name = "labelInitialAmount";
            this.labelInitialAmount.Size = new System.Drawing.Size(48, 17);
            this.labelInitialAmount.TabIndex = 2;
            this.labelInitialAmount.Text = "Amount";
            // 
            // numericUpDownInitialAmount
            // 
            this.numericUpDownInitialAmount.DecimalPlaces = 3;
            this.numericUpDownInitialAmount.Location = new System.Drawing.Point(80, 83);
            this.numericUpDownInitialAmount.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownInitialAmount.Name = "numericUpDownInitialAmount";
            this.numericUpDownInitialAmount.Size = new System.Drawing.Size(100, 22);
            this.numericUpDownInitialAmount.TabIndex = 3;
            this.numericUpDownInitialAmount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonSetInitialAmount
            // 
            this.buttonSetInitialAmount.Location = new System.Drawing.Point(200, 80);
            this.buttonSetInitialAmount.Name = "buttonSetInitialAmount";
            this.buttonSetInitialAmount.Size = new System.Drawing.Size(180, 27);
            this.buttonSetInitialAmount.TabIndex = 4;
            this.buttonSetInitialAmount.Text = "Set initial amount";
            this.buttonSetInitialAmount.UseVisualStyleBackColor = true;
            this.buttonSetInitialAmount.Click += new System.EventHandler(this.buttonSetInitialAmount_Click);
            // 
            // buttonSameInitialAmount
            // 
            this.buttonSameInitialAmount.Location = new System.Drawing.Point(386, 80);
            this.buttonSameInitialAmount.Name = "buttonSameInitialAmount";
            this.buttonSameInitialAmount.Size = new System.Drawing.Size(210, 27);
            this.buttonSameInitialAmount.TabIndex = 5;
            this.buttonSameInitialAmount.Text = "Same initial amount for all";
            this.buttonSameInitialAmount.UseVisualStyleBackColor = true;
            this.buttonSameInitialAmount.Click += new System.EventHandler(this.buttonSameInitialAmount_Click);
            // 
            // labelK
            // 
            this.labelK.AutoSize = true;
            this.labelK.Location = new System.Drawing.Point(12, 126);
            this.labelK.Name = "labelK";
            this.labelK.Size = new System.Drawing.Size(8, 17);
            this.labelK.TabIndex = 6;
            this.labelK.Text = "k";
            // 
            // numericUpDownK
            // 
            this.numericUpDownK.DecimalPlaces = 3;
            this.numericUpDownK.Location = new System.Drawing.Point(80, 123);
            this.numericUpDownK.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownK.Name = "numericUpDownK";
            this.numericUpDownK.Size = new System.Drawing.Size(100, 22);
            this.numericUpDownK.TabIndex = 7;
            this.numericUpDownK.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonMassAction
            // 
            this.buttonMassAction.Location = new System.Drawing.Point(200, 120);
            this.buttonMassAction.Name = "buttonMassAction";
            this.buttonMassAction.Size = new System.Drawing.Size(210, 27);
            this.buttonMassAction.TabIndex = 8;
            this.buttonMassAction.Text = "Mass-action kinetics";
            this.buttonMassAction.UseVisualStyleBackColor = true;
            this.buttonMassAction.Click += new System.EventHandler(this.buttonMassAction_Click);
            // 
            // labelKcat
            // 
            this.labelKcat.AutoSize = true;
            this.labelKcat.Location = new System.Drawing.Point(12, 166);
            this.labelKcat.Name = "labelKcat";
            this.labelKcat.Size = new System.Drawing.Size(32, 17);
            this.labelKcat.TabIndex = 9;
            this.labelKcat.Text = "kcat";
            // 
            // numericUpDownKcat
            // 
            this.numericUpDownKcat.DecimalPlaces = 3;
            this.numericUpDownKcat.Location = new System.Drawing.Point(80, 163);
            this.numericUpDownKcat.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownKcat.Name = "numericUpDownKcat";
            this.numericUpDownKcat.Size = new System.Drawing.Size(100, 22);
            this.numericUpDownKcat.TabIndex = 10;
            this.numericUpDownKcat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelKm
            // 
            this.labelKm.AutoSize = true;
            this.labelKm.Location = new System.Drawing.Point(200, 166);
            this.labelKm.Name = "labelKm";
            this.labelKm.Size = new System.Drawing.Size(16, 17);
            this.labelKm.TabIndex = 11;
            this.labelKm.Text = "Km";
            // 
            // numericUpDownKm
            // 
            this.numericUpDownKm.DecimalPlaces = 3;
            this.numericUpDownKm.Location = new System.Drawing.Point(240, 163);
            this.numericUpDownKm.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDownKm.Name = "numericUpDownKm";
            this.numericUpDownKm.Size = new System.Drawing.Size(100, 22);
            this.numericUpDownKm.TabIndex = 12;
            this.numericUpDownKm.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonMichaelisMenten
            // 
            this.buttonMichaelisMenten.Location = new System.Drawing.Point(360, 160);
            this.buttonMichaelisMenten.Name = "buttonMichaelisMenten";
            this.buttonMichaelisMenten.Size = new System.Drawing.Size(210, 27);
            this.buttonMichaelisMenten.TabIndex = 13;
            this.buttonMichaelisMenten.Text = "Michaelis-Menten kinetics";
            this.buttonMichaelisMenten.UseVisualStyleBackColor = true;
            this.buttonMichaelisMenten.Click += new System.EventHandler(this.buttonMichaelisMenten_Click);
            // 
            // buttonLevel2Version4
            // 
            this.buttonLevel2Version4.Location = new System.Drawing.Point(12, 206);
            this.buttonLevel2Version4.Name = "buttonLevel2Version4";
            this.buttonLevel2Version4.Size = new System.Drawing.Size(180, 27);
            this.buttonLevel2Version4.TabIndex = 14;
            this.buttonLevel2Version4.Text = "Level 2 Version 4";
            this.buttonLevel2Version4.UseVisualStyleBackColor = true;
            this.buttonLevel2Version4.Click += new System.EventHandler(this.buttonLevel2Version4_Click);
            // 
            // tabPageGenes
            // 
            this.tabPageGenes.Controls.Add(this.labelEnsemblIds);
            this.tabPageGenes.Controls.Add(this.textBoxEnsemblIds);
            this.tabPageGenes.Controls.Add(this.buttonGeneSymbols);
            this.tabPageGenes.Controls.Add(this.textBoxGeneSymbols);
            this.tabPageGenes.Location = new System.Drawing.Point(4, 25);
            this.tabPageGenes.Name = "tabPageGenes";
            this.tabPageGenes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGenes.Size = new System.Drawing.Size(886, 492);
            this.tabPageGenes.TabIndex = 2;
            this.tabPageGenes.Text = "Genes";
            this.tabPageGenes.UseVisualStyleBackColor = true;
            // 
            // labelEnsemblIds
            // 
            this.labelEnsemblIds.AutoSize = true;
            this.labelEnsemblIds.Location = new System.Drawing.Point(12, 12);
            this.labelEnsemblIds.Name = "labelEnsemblIds";
            this.labelEnsemblIds.Size = new System.Drawing.Size(224, 17);
            this.labelEnsemblIds.TabIndex = 0;
            this.labelEnsemblIds.Text = "Ensembl gene ids, one a line";
            // 
            // textBoxEnsemblIds
            // 
            this.textBoxEnsemblIds.Location = new System.Drawing.Point(12, 32);
            this.textBoxEnsemblIds.Multiline = true;
            this.textBoxEnsemblIds.Name = "textBoxEnsemblIds";
            this.textBoxEnsemblIds.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEnsemblIds.Size = new System.Drawing.Size(300, 400);
            this.textBoxEnsemblIds.TabIndex = 1;
            // 
            // buttonGeneSymbols
            // 
            this.buttonGeneSymbols.Location = new System.Drawing.Point(320, 32);
            this.buttonGeneSymbols.Name = "buttonGeneSymbols";
            this.buttonGeneSymbols.Size = new System.Drawing.Size(120, 27);
            this.buttonGeneSymbols.TabIndex = 2;
            this.buttonGeneSymbols.Text = "Gene symbols";
            this.buttonGeneSymbols.UseVisualStyleBackColor = true;
            this.buttonGeneSymbols.Click += new System.EventHandler(this.buttonGeneSymbols_Click);
            // 
            // textBoxGeneSymbols
            // 
            this.textBoxGeneSymbols.Location = new System.Drawing.Point(448, 32);
            this.textBoxGeneSymbols.Multiline = true;
            this.textBoxGeneSymbols.Name = "textBoxGeneSymbols";
            this.textBoxGeneSymbols.ReadOnly = true;
            this.textBoxGeneSymbols.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxGeneSymbols.Size = new System.Drawing.Size(300, 400);
            this.textBoxGeneSymbols.TabIndex = 3;
            // 
            // tabPageOcr
            // 
            this.tabPageOcr.Controls.Add(this.buttonOpenImage);
            this.tabPageOcr.Controls.Add(this.labelImageFile);
            this.tabPageOcr.Controls.Add(this.labelPhrase);
            this.tabPageOcr.Controls.Add(this.textBoxPhrase);
            this.tabPageOcr.Controls.Add(this.buttonFind);
            this.tabPageOcr.Controls.Add(this.pictureBoxOcr);
            this.tabPageOcr.Location = new System.Drawing.Point(4, 25);
            this.tabPageOcr.Name = "tabPageOcr";
            this.tabPageOcr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOcr.Size = new System.Drawing.Size(886, 492);
            this.tabPageOcr.TabIndex = 3;
            this.tabPageOcr.Text = "OCR";
            this.tabPageOcr.UseVisualStyleBackColor = true;
            // 
            // buttonOpenImage
            // 
            this.buttonOpenImage.Location = new System.Drawing.Point(12, 12);
            this.buttonOpenImage.Name = "buttonOpenImage";
            this.buttonOpenImage.Size = new System.Drawing.Size(120, 27);
            this.buttonOpenImage.TabIndex = 0;
            this.buttonOpenImage.Text = "Open image...";
            this.buttonOpenImage.UseVisualStyleBackColor = true;
            this.buttonOpenImage.Click += new System.EventHandler(this.buttonOpenImage_Click);
            // 
            // labelImageFile
            // 
            this.labelImageFile.AutoSize = true;
            this.labelImageFile.Location = new System.Drawing.Point(140, 18);
            this.labelImageFile.Name = "labelImageFile";
            this.labelImageFile.Size = new System.Drawing.Size(0, 17);
            this.labelImageFile.TabIndex = 1;
            this.labelImageFile.Text = "";
            // 
            // labelPhrase
            // 
            this.labelPhrase.AutoSize = true;
            this.labelPhrase.Location = new System.Drawing.Point(12, 52);
            this.labelPhrase.Name = "labelPhrase";
            this.labelPhrase.Size = new System.Drawing.Size(48, 17);
            this.labelPhrase.TabIndex = 2;
            this.labelPhrase.Text = "Phrase";
            // 
            // textBoxPhrase
            // 
            this.textBoxPhrase.Location = new System.Drawing.Point(70, 49);
            this.textBoxPhrase.Name = "textBoxPhrase";
            this.textBoxPhrase.Size = new System.Drawing.Size(300, 22);
            this.textBoxPhrase.TabIndex = 3;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(380, 46);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(80, 27);
            this.buttonFind.TabIndex = 4;
            this.buttonFind.Text = "Find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // pictureBoxOcr
            // 
            this.pictureBoxOcr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOcr.Location = new System.Drawing.Point(12, 84);
            this.pictureBoxOcr.Name = "pictureBoxOcr";
            this.pictureBoxOcr.Size = new System.Drawing.Size(854, 380);
            this.pictureBoxOcr.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxOcr.TabIndex = 5;
            this.pictureBoxOcr.TabStop = false;
            // 
            // openFileDialogSbml
            // 
            this.openFileDialogSbml.Filter = "SBML files (*.xml;*.sbml)|*.xml;*.sbml|All files (*.*)|*.*";
            // 
            // openFileDialogImage
            // 
            this.openFileDialogImage.Filter = "Images (*.png;*.jpg;*.jpeg;*.bmp;*.tif;*.tiff)|*.png;*.jpg;*.jpeg;*.bmp;*.tif;*.tiff|All files (*.*)|*.*";
            // 
            // saveFileDialogExport
            // 
            this.saveFileDialogExport.Filter = "All files (*.*)|*.*";
            // 
            // BioNexusSentinel_MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 521);
            this.Controls.Add(this.tabControl);
            this.Name = "BioNexusSentinel_MainForm";
            this.Text = "BioNexusSentinel";
            this.tabControl.ResumeLayout(false);
            this.tabPageNetwork.ResumeLayout(false);
            this.tabPageNetwork.PerformLayout();
            this.tabPageSbml.ResumeLayout(false);
            this.tabPageSbml.PerformLayout();
            this.tabPageGenes.ResumeLayout(false);
            this.tabPageGenes.PerformLayout();
            this.tabPageOcr.ResumeLayout(false);
            this.tabPageOcr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInitialAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKcat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOcr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.Button buttonOpenSbml;
        private System.Windows.Forms.Label labelSbmlFile;
        private System.Windows.Forms.Label labelReactions;
        private System.Windows.Forms.ListBox listBoxReactions;
        private System.Windows.Forms.Label labelSpecies;
        private System.Windows.Forms.ListBox listBoxSpecies;
        private System.Windows.Forms.Label labelSystemInputs;
        private System.Windows.Forms.ListBox listBoxSystemInputs;
        private System.Windows.Forms.Label labelLinks;
        private System.Windows.Forms.ListBox listBoxLinks;
        private System.Windows.Forms.CheckBox checkBoxByName;
        private System.Windows.Forms.Button buttonExportDot;
        private System.Windows.Forms.Button buttonExportDotSpaceless;
        private System.Windows.Forms.Button buttonExportSif;
        private System.Windows.Forms.Label labelDepth;
        private System.Windows.Forms.NumericUpDown numericUpDownDepth;
        private System.Windows.Forms.Button buttonDownstream;
        private System.Windows.Forms.Button buttonUpstreamAndDownstream;
        private System.Windows.Forms.TabPage tabPageSbml;
        private System.Windows.Forms.Label labelSelectedSpecies;
        private System.Windows.Forms.Button buttonSetConstant;
        private System.Windows.Forms.Label labelInitialAmount;
        private System.Windows.Forms.NumericUpDown numericUpDownInitialAmount;
        private System.Windows.Forms.Button buttonSetInitialAmount;
        private System.Windows.Forms.Button buttonSameInitialAmount;
        private System.Windows.Forms.Label labelK;
        private System.Windows.Forms.NumericUpDown numericUpDownK;
        private System.Windows.Forms.Button buttonMassAction;
        private System.Windows.Forms.Label labelKcat;
        private System.Windows.Forms.NumericUpDown numericUpDownKcat;
        private System.Windows.Forms.Label labelKm;
        private System.Windows.Forms.NumericUpDown numericUpDownKm;
        private System.Windows.Forms.Button buttonMichaelisMenten;
        private System.Windows.Forms.Button buttonLevel2Version4;
        private System.Windows.Forms.TabPage tabPageGenes;
        private System.Windows.Forms.Label labelEnsemblIds;
        private System.Windows.Forms.TextBox textBoxEnsemblIds;
        private System.Windows.Forms.Button buttonGeneSymbols;
        private System.Windows.Forms.TextBox textBoxGeneSymbols;
        private System.Windows.Forms.TabPage tabPageOcr;
        private System.Windows.Forms.Button buttonOpenImage;
        private System.Windows.Forms.Label labelImageFile;
        private System.Windows.Forms.Label labelPhrase;
        private System.Windows.Forms.TextBox textBoxPhrase;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.PictureBox pictureBoxOcr;
        private System.Windows.Forms.OpenFileDialog openFileDialogSbml;
        private System.Windows.Forms.OpenFileDialog openFileDialogImage;
        private System.Windows.Forms.SaveFileDialog saveFileDialogExport;
    }
}
