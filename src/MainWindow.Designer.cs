namespace VibSlideRule
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class MainWindow : Form
    {
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(MainWindow));
            var chartArea1 = new ChartArea();
            var series1 = new Series();
            var title1 = new Title();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var chartArea2 = new ChartArea();
            var legend1 = new Legend();
            var series2 = new Series();
            tabControlMain = new TabControl();
            SinusoidalMotion = new TabPage();
            groupBoxMotion = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            radioButtonRotational = new RadioButton();
            radioButtonTranslational = new RadioButton();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            ComboDisplacementUnit = new ComboBox();
            ComboVelocityUnit = new ComboBox();
            ComboAccelerationUnit = new ComboBox();
            sliderDisplacement = new Slider();
            sliderAcceleration = new Slider();
            sliderVelocity = new Slider();
            sliderFrequency = new Slider();
            Sweep = new TabPage();
            tableLayoutPanelSweep = new TableLayoutPanel();
            groupBoxParameters = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            groupBoxFStart = new GroupBox();
            tableLayoutPanel8 = new TableLayoutPanel();
            labelFStartUnit = new Label();
            numbersTextBoxFStart = new NumbersTextBox();
            groupBoxFStop = new GroupBox();
            tableLayoutPanel9 = new TableLayoutPanel();
            labelFStopUnit = new Label();
            numbersTextBoxFStop = new NumbersTextBox();
            groupBoxType = new GroupBox();
            tableLayoutPanel10 = new TableLayoutPanel();
            radioButtonSweepTypeLin = new RadioButton();
            radioButtonSweepTypeLog = new RadioButton();
            groupBoxRate = new GroupBox();
            tableLayoutPanel11 = new TableLayoutPanel();
            labelLogUnit = new Label();
            numbersTextBoxSweepRate = new NumbersTextBox();
            groupBoxSweepResults = new GroupBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            groupBoxCycles = new GroupBox();
            tableLayoutPanel13 = new TableLayoutPanel();
            textBoxCycles = new TextBox();
            label9 = new Label();
            groupBoxTime = new GroupBox();
            tableLayoutPanel12 = new TableLayoutPanel();
            textBoxDuration = new TextBox();
            label1 = new Label();
            PSDSpectrum = new TabPage();
            groupBox1 = new GroupBox();
            buttonExport = new Button();
            groupBoxPSDAxis = new GroupBox();
            radioButtonPSDLin = new RadioButton();
            radioButtonPSDLog = new RadioButton();
            groupBoxFAxis = new GroupBox();
            radioButtonFLin = new RadioButton();
            radioButtonFLog = new RadioButton();
            chartPSD = new Chart();
            groupBoxPSD = new GroupBox();
            comboBoxPSDUnit = new ComboBox();
            dataGridViewPSD = new DataGridView();
            columnFrequency = new DataGridViewTextBoxColumn();
            ColumnPSD = new DataGridViewTextBoxColumn();
            buttonClear = new Button();
            buttonRestore = new Button();
            groupBoxMass = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            comboBoxPSDMassUnit = new ComboBox();
            label17 = new Label();
            label18 = new Label();
            labelShakerMassUnit = new Label();
            label16 = new Label();
            label19 = new Label();
            labelExpanderMassUnit = new Label();
            labelSpecimenMassUnit = new Label();
            labelOverallMassUnit = new Label();
            textBoxOverallMass = new TextBox();
            textBoxShakerMass = new TextBox();
            textBoxExpanderMass = new TextBox();
            textBoxSpecimenMass = new TextBox();
            groupBoxResult = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            comboBoxPSDForceUnit = new ComboBox();
            comboBoxPSDDispUnit = new ComboBox();
            comboBoxPSDVeloUnit = new ComboBox();
            comboBoxPSDAccUnit = new ComboBox();
            label13 = new Label();
            label14 = new Label();
            label5 = new Label();
            label3 = new Label();
            label4 = new Label();
            label6 = new Label();
            label2 = new Label();
            label7 = new Label();
            label8 = new Label();
            labelARMS = new Label();
            labelAPeak = new Label();
            labelVPeak = new Label();
            labelSRMS = new Label();
            labelSPeak = new Label();
            labelFRMS = new Label();
            labelFPeak = new Label();
            labelVRMS = new Label();
            PSDRMS = new TabPage();
            ComboRMSUnit = new ComboBox();
            ComboPSDUnit = new ComboBox();
            sliderRMS = new Slider();
            sliderPSD = new Slider();
            sliderFmin = new Slider();
            sliderFmax = new Slider();
            Shock = new TabPage();
            groupBoxPulseType = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            pictureBox5 = new PictureBox();
            pictureBox3 = new PictureBox();
            pictureBox6 = new PictureBox();
            pictureBox4 = new PictureBox();
            radioButtonHalfSine = new RadioButton();
            radioButtonSawTooth = new RadioButton();
            radioButtonRectangle = new RadioButton();
            radioButtonTrapezoid = new RadioButton();
            comboBoxPulseVeloUnit = new ComboBox();
            comboBoxPulseAccUnit = new ComboBox();
            sliderLeadingEdge = new Slider();
            sliderTrailingEdge = new Slider();
            sliderPulseVelocity = new Slider();
            sliderPulseWidth = new Slider();
            sliderPulseAcceleration = new Slider();
            ForceMoment = new TabPage();
            comboForceUnit = new ComboBox();
            comboMomentUnit = new ComboBox();
            comboDistanceUnit = new ComboBox();
            sliderDistance = new Slider();
            sliderMoment = new Slider();
            sliderForce = new Slider();
            Gain = new TabPage();
            ComboBoxGainType = new ComboBox();
            sliderdbGain = new Slider();
            sliderOutput = new Slider();
            sliderLinearGain = new Slider();
            sliderInput = new Slider();
            Error = new TabPage();
            ComboBoxErrorType = new ComboBox();
            sliderdbError = new Slider();
            sliderDefectiveValue = new Slider();
            sliderPercentError = new Slider();
            sliderTrueValue = new Slider();
            UnitsConversion = new TabPage();
            tableLayoutPanel2 = new TableLayoutPanel();
            conversionBoxVelocity = new ConversionBox();
            conversionBoxTransducerSensitivity = new ConversionBox();
            conversionBoxAcceleration = new ConversionBox();
            conversionBoxForce = new ConversionBox();
            conversionBoxDisplacement = new ConversionBox();
            conversionBoxWeight = new ConversionBox();
            PSDFDS = new TabPage();
            dataGridViewFDS = new DataGridView();
            dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            TextBoxB = new TextBox();
            TextBoxT = new TextBox();
            TextBoxQ = new TextBox();
            label12 = new Label();
            label11 = new Label();
            label10 = new Label();
            chartFDS = new Chart();
            imageListMain = new ImageList(components);
            richTextBox1 = new RichTextBox();
            menuStrip = new MenuStrip();
            menuToolStripMenuItem = new ToolStripMenuItem();
            exitToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            wwwalvatocomToolStripMenuItem = new ToolStripMenuItem();
            revisionHistoryToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            timerMain = new Timer(components);
            timeBox = new TextBox();
            dateBox = new TextBox();
            textBoxCALDAZA = new TextBox();
            textBox2 = new TextBox();
            ContextMenuGrid = new ContextMenuStrip(components);
            DeleteRow = new ToolStripMenuItem();
            DeleteAllRows = new ToolStripMenuItem();
            labelDate = new Label();
            labelTime = new Label();
            labelCALDAZA = new Label();
            userControl11 = new Slider();
            tabControlMain.SuspendLayout();
            SinusoidalMotion.SuspendLayout();
            groupBoxMotion.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((ISupportInitialize) pictureBox1).BeginInit();
            ((ISupportInitialize) pictureBox2).BeginInit();
            Sweep.SuspendLayout();
            tableLayoutPanelSweep.SuspendLayout();
            groupBoxParameters.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            groupBoxFStart.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            groupBoxFStop.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            groupBoxType.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            groupBoxRate.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            groupBoxSweepResults.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            groupBoxCycles.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            groupBoxTime.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            PSDSpectrum.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBoxPSDAxis.SuspendLayout();
            groupBoxFAxis.SuspendLayout();
            ((ISupportInitialize) chartPSD).BeginInit();
            groupBoxPSD.SuspendLayout();
            ((ISupportInitialize) dataGridViewPSD).BeginInit();
            groupBoxMass.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            groupBoxResult.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            PSDRMS.SuspendLayout();
            Shock.SuspendLayout();
            groupBoxPulseType.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize) pictureBox5).BeginInit();
            ((ISupportInitialize) pictureBox3).BeginInit();
            ((ISupportInitialize) pictureBox6).BeginInit();
            ((ISupportInitialize) pictureBox4).BeginInit();
            ForceMoment.SuspendLayout();
            Gain.SuspendLayout();
            Error.SuspendLayout();
            UnitsConversion.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            PSDFDS.SuspendLayout();
            ((ISupportInitialize) dataGridViewFDS).BeginInit();
            ((ISupportInitialize) chartFDS).BeginInit();
            menuStrip.SuspendLayout();
            ContextMenuGrid.SuspendLayout();
            SuspendLayout();

            #region tab control

            tabControlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControlMain.Controls.Add(SinusoidalMotion);
            tabControlMain.Controls.Add(Sweep);
            tabControlMain.Controls.Add(PSDSpectrum);
            tabControlMain.Controls.Add(PSDRMS);
            tabControlMain.Controls.Add(Shock);
            tabControlMain.Controls.Add(ForceMoment);
            tabControlMain.Controls.Add(Gain);
            tabControlMain.Controls.Add(Error);
            tabControlMain.Controls.Add(UnitsConversion);
            tabControlMain.Controls.Add(PSDFDS);
            tabControlMain.ImageList = imageListMain;
            tabControlMain.ItemSize = new Size(131, 25);
            tabControlMain.Location = new Point(12, 27);
            tabControlMain.MinimumSize = new Size(760, 497);
            tabControlMain.Name = "tabControlMain";
            tabControlMain.SelectedIndex = 0;
            tabControlMain.Size = new Size(836, 497);
            tabControlMain.TabIndex = 1;
            tabControlMain.SelectedIndexChanged += TabControlMain_SelectedIndexChanged;

            #endregion

            #region tab SinusoidalMotion

            SinusoidalMotion.Controls.Add(groupBoxMotion);
            SinusoidalMotion.Controls.Add(ComboDisplacementUnit);
            SinusoidalMotion.Controls.Add(ComboVelocityUnit);
            SinusoidalMotion.Controls.Add(ComboAccelerationUnit);
            SinusoidalMotion.Controls.Add(sliderDisplacement);
            SinusoidalMotion.Controls.Add(sliderAcceleration);
            SinusoidalMotion.Controls.Add(sliderVelocity);
            SinusoidalMotion.Controls.Add(sliderFrequency);
            SinusoidalMotion.ImageIndex = 0;
            SinusoidalMotion.Location = new Point(4, 29);
            SinusoidalMotion.Name = "SinusoidalMotion";
            SinusoidalMotion.Padding = new Padding(3);
            SinusoidalMotion.Size = new Size(828, 464);
            SinusoidalMotion.TabIndex = 0;
            SinusoidalMotion.Text = "Sinusoidal Motion";
            SinusoidalMotion.UseVisualStyleBackColor = true;

            groupBoxMotion.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBoxMotion.Controls.Add(tableLayoutPanel5);
            groupBoxMotion.Location = new Point(661, 28);
            groupBoxMotion.Name = "groupBoxMotion";
            groupBoxMotion.Size = new Size(107, 71);
            groupBoxMotion.TabIndex = 8;
            groupBoxMotion.TabStop = false;
            groupBoxMotion.Text = "Motion";

            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.36449F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 76.63551F));
            tableLayoutPanel5.Controls.Add(radioButtonRotational, 1, 1);
            tableLayoutPanel5.Controls.Add(radioButtonTranslational, 1, 0);
            tableLayoutPanel5.Controls.Add(pictureBox1, 0, 0);
            tableLayoutPanel5.Controls.Add(pictureBox2, 0, 1);
            tableLayoutPanel5.Location = new Point(0, 19);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new Size(107, 52);
            tableLayoutPanel5.TabIndex = 0;

            radioButtonRotational.Anchor = AnchorStyles.Left;
            radioButtonRotational.AutoSize = true;
            radioButtonRotational.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioButtonRotational.Location = new Point(28, 31);
            radioButtonRotational.Name = "radioButtonRotational";
            radioButtonRotational.Size = new Size(61, 16);
            radioButtonRotational.TabIndex = 10;
            radioButtonRotational.Text = "rotational";
            radioButtonRotational.UseVisualStyleBackColor = true;

            radioButtonTranslational.Anchor = AnchorStyles.Left;
            radioButtonTranslational.AutoSize = true;
            radioButtonTranslational.Checked = true;
            radioButtonTranslational.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioButtonTranslational.Location = new Point(28, 5);
            radioButtonTranslational.Name = "radioButtonTranslational";
            radioButtonTranslational.Size = new Size(73, 16);
            radioButtonTranslational.TabIndex = 10;
            radioButtonTranslational.TabStop = true;
            radioButtonTranslational.Text = "translational";
            radioButtonTranslational.UseVisualStyleBackColor = true;
            radioButtonTranslational.CheckedChanged += RadioButtonTranslational_CheckedChanged;

            pictureBox1.Image = (Image) resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(19, 20);
            pictureBox1.TabIndex = 11;
            pictureBox1.TabStop = false;

            pictureBox2.Image = (Image) resources.GetObject("pictureBox2.Image");
            pictureBox2.Location = new Point(3, 29);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(19, 20);
            pictureBox2.TabIndex = 12;
            pictureBox2.TabStop = false;

            ComboDisplacementUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ComboDisplacementUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboDisplacementUnit.FormattingEnabled = true;
            ComboDisplacementUnit.Items.AddRange(new object[] {"mm (pk)", "mm (pk-pk)", "m (pk)", "m (pk-pk)", "in SA", "in DA"});
            ComboDisplacementUnit.Location = new Point(676, 398);
            ComboDisplacementUnit.Name = "ComboDisplacementUnit";
            ComboDisplacementUnit.Size = new Size(75, 21);
            ComboDisplacementUnit.TabIndex = 7;
            ComboDisplacementUnit.SelectionChangeCommitted += ComboDisplacementUnit_SelectionChangeCommitted;

            ComboVelocityUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ComboVelocityUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboVelocityUnit.FormattingEnabled = true;
            ComboVelocityUnit.Items.AddRange(new object[] {"m/s", "in/s"});
            ComboVelocityUnit.Location = new Point(676, 283);
            ComboVelocityUnit.Name = "ComboVelocityUnit";
            ComboVelocityUnit.Size = new Size(75, 21);
            ComboVelocityUnit.TabIndex = 5;
            ComboVelocityUnit.SelectionChangeCommitted += ComboVelocityUnit_SelectionChangeCommitted;

            ComboAccelerationUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ComboAccelerationUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboAccelerationUnit.FormattingEnabled = true;
            ComboAccelerationUnit.Items.AddRange(new object[] {"m/s²", "g"});
            ComboAccelerationUnit.Location = new Point(676, 168);
            ComboAccelerationUnit.Name = "ComboAccelerationUnit";
            ComboAccelerationUnit.Size = new Size(75, 21);
            ComboAccelerationUnit.TabIndex = 3;
            ComboAccelerationUnit.SelectionChangeCommitted += ComboAccelerationUnit_SelectionChangeCommitted;

            sliderDisplacement.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderDisplacement.Location = new Point(5, 347);
            sliderDisplacement.Name = "sliderDisplacement";
            sliderDisplacement.Size = new Size(816, 110);
            sliderDisplacement.TabIndex = 6;

            sliderAcceleration.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderAcceleration.Location = new Point(5, 117);
            sliderAcceleration.Name = "sliderAcceleration";
            sliderAcceleration.Size = new Size(816, 110);
            sliderAcceleration.TabIndex = 2;

            sliderVelocity.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderVelocity.Location = new Point(5, 232);
            sliderVelocity.Name = "sliderVelocity";
            sliderVelocity.Size = new Size(816, 110);
            sliderVelocity.TabIndex = 4;

            sliderFrequency.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderFrequency.Location = new Point(5, 2);
            sliderFrequency.Name = "sliderFrequency";
            sliderFrequency.Size = new Size(816, 110);
            sliderFrequency.TabIndex = 0;

            #endregion

            #region tab Sweep

            Sweep.Controls.Add(tableLayoutPanelSweep);
            Sweep.ImageIndex = 8;
            Sweep.Location = new Point(4, 29);
            Sweep.Name = "Sweep";
            Sweep.Size = new Size(828, 464);
            Sweep.TabIndex = 8;
            Sweep.Text = "Sweep";
            Sweep.UseVisualStyleBackColor = true;

            tableLayoutPanelSweep.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanelSweep.AutoSize = true;
            tableLayoutPanelSweep.ColumnCount = 2;
            tableLayoutPanelSweep.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanelSweep.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanelSweep.Controls.Add(groupBoxParameters, 0, 0);
            tableLayoutPanelSweep.Controls.Add(groupBoxSweepResults, 1, 0);
            tableLayoutPanelSweep.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanelSweep.Location = new Point(5, 2);
            tableLayoutPanelSweep.Name = "tableLayoutPanelSweep";
            tableLayoutPanelSweep.RowCount = 1;
            tableLayoutPanelSweep.RowStyles.Add(new RowStyle(SizeType.Percent, 57.01358F));
            tableLayoutPanelSweep.Size = new Size(816, 451);
            tableLayoutPanelSweep.TabIndex = 0;

            groupBoxParameters.Controls.Add(tableLayoutPanel6);
            groupBoxParameters.Dock = DockStyle.Fill;
            groupBoxParameters.Location = new Point(3, 3);
            groupBoxParameters.Name = "groupBoxParameters";
            groupBoxParameters.Size = new Size(402, 445);
            groupBoxParameters.TabIndex = 0;
            groupBoxParameters.TabStop = false;

            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel6.Controls.Add(groupBoxFStart, 0, 0);
            tableLayoutPanel6.Controls.Add(groupBoxFStop, 0, 3);
            tableLayoutPanel6.Controls.Add(groupBoxType, 0, 6);
            tableLayoutPanel6.Controls.Add(groupBoxRate, 0, 9);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(3, 16);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 10;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle());
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.Size = new Size(396, 426);
            tableLayoutPanel6.TabIndex = 0;

            groupBoxFStart.Controls.Add(tableLayoutPanel8);
            groupBoxFStart.Dock = DockStyle.Fill;
            groupBoxFStart.Location = new Point(3, 3);
            groupBoxFStart.Name = "groupBoxFStart";
            groupBoxFStart.Size = new Size(390, 100);
            groupBoxFStart.TabIndex = 11;
            groupBoxFStart.TabStop = false;
            groupBoxFStart.Text = "Starting Frequency";

            tableLayoutPanel8.ColumnCount = 3;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.Controls.Add(labelFStartUnit, 2, 0);
            tableLayoutPanel8.Controls.Add(numbersTextBoxFStart, 1, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(3, 16);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Size = new Size(384, 81);
            tableLayoutPanel8.TabIndex = 0;

            labelFStartUnit.Anchor = AnchorStyles.Left;
            labelFStartUnit.Location = new Point(238, 28);
            labelFStartUnit.Name = "labelFStartUnit";
            labelFStartUnit.Size = new Size(26, 24);
            labelFStartUnit.TabIndex = 7;
            labelFStartUnit.Text = "Hz";
            labelFStartUnit.TextAlign = ContentAlignment.MiddleLeft;

            numbersTextBoxFStart.Anchor = AnchorStyles.None;
            numbersTextBoxFStart.Location = new Point(152, 30);
            numbersTextBoxFStart.Name = "numbersTextBoxFStart";
            numbersTextBoxFStart.Size = new Size(80, 20);
            numbersTextBoxFStart.TabIndex = 7;
            numbersTextBoxFStart.Text = "20";
            numbersTextBoxFStart.TextAlign = HorizontalAlignment.Right;
            numbersTextBoxFStart.TextChanged += NumbersTextBoxSweep_TextChanged;

            groupBoxFStop.Controls.Add(tableLayoutPanel9);
            groupBoxFStop.Dock = DockStyle.Fill;
            groupBoxFStop.Location = new Point(3, 109);
            groupBoxFStop.Name = "groupBoxFStop";
            groupBoxFStop.Size = new Size(390, 100);
            groupBoxFStop.TabIndex = 12;
            groupBoxFStop.TabStop = false;
            groupBoxFStop.Text = "Stopping Frequency";

            tableLayoutPanel9.ColumnCount = 3;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel9.Controls.Add(labelFStopUnit, 2, 0);
            tableLayoutPanel9.Controls.Add(numbersTextBoxFStop, 1, 0);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(3, 16);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 1;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.Size = new Size(384, 81);
            tableLayoutPanel9.TabIndex = 0;

            labelFStopUnit.Anchor = AnchorStyles.Left;
            labelFStopUnit.Location = new Point(238, 28);
            labelFStopUnit.Name = "labelFStopUnit";
            labelFStopUnit.Size = new Size(26, 24);
            labelFStopUnit.TabIndex = 6;
            labelFStopUnit.Text = "Hz";
            labelFStopUnit.TextAlign = ContentAlignment.MiddleLeft;

            numbersTextBoxFStop.Anchor = AnchorStyles.None;
            numbersTextBoxFStop.Location = new Point(152, 30);
            numbersTextBoxFStop.Name = "numbersTextBoxFStop";
            numbersTextBoxFStop.Size = new Size(80, 20);
            numbersTextBoxFStop.TabIndex = 7;
            numbersTextBoxFStop.Text = "100";
            numbersTextBoxFStop.TextAlign = HorizontalAlignment.Right;
            numbersTextBoxFStop.TextChanged += NumbersTextBoxSweep_TextChanged;

            groupBoxType.Controls.Add(tableLayoutPanel10);
            groupBoxType.Dock = DockStyle.Fill;
            groupBoxType.Location = new Point(3, 215);
            groupBoxType.Name = "groupBoxType";
            groupBoxType.Size = new Size(390, 100);
            groupBoxType.TabIndex = 13;
            groupBoxType.TabStop = false;
            groupBoxType.Text = "Sweep Type";

            tableLayoutPanel10.ColumnCount = 3;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel10.Controls.Add(radioButtonSweepTypeLin, 1, 1);
            tableLayoutPanel10.Controls.Add(radioButtonSweepTypeLog, 1, 3);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(3, 16);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.RowCount = 5;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle());
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle());
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel10.Size = new Size(384, 81);
            tableLayoutPanel10.TabIndex = 0;

            radioButtonSweepTypeLin.AutoSize = true;
            radioButtonSweepTypeLin.Location = new Point(152, 14);
            radioButtonSweepTypeLin.Name = "radioButtonSweepTypeLin";
            radioButtonSweepTypeLin.Size = new Size(54, 17);
            radioButtonSweepTypeLin.TabIndex = 0;
            radioButtonSweepTypeLin.Text = "Linear";
            radioButtonSweepTypeLin.UseVisualStyleBackColor = true;
            radioButtonSweepTypeLin.CheckedChanged += RadioButtonSweepTypeLin_CheckedChanged;

            radioButtonSweepTypeLog.AutoSize = true;
            radioButtonSweepTypeLog.Checked = true;
            radioButtonSweepTypeLog.Location = new Point(152, 48);
            radioButtonSweepTypeLog.Name = "radioButtonSweepTypeLog";
            radioButtonSweepTypeLog.Size = new Size(79, 17);
            radioButtonSweepTypeLog.TabIndex = 1;
            radioButtonSweepTypeLog.TabStop = true;
            radioButtonSweepTypeLog.Text = "Logarithmic";
            radioButtonSweepTypeLog.UseVisualStyleBackColor = true;

            groupBoxRate.Controls.Add(tableLayoutPanel11);
            groupBoxRate.Dock = DockStyle.Fill;
            groupBoxRate.Location = new Point(3, 321);
            groupBoxRate.Name = "groupBoxRate";
            groupBoxRate.Size = new Size(390, 102);
            groupBoxRate.TabIndex = 14;
            groupBoxRate.TabStop = false;
            groupBoxRate.Text = "Sweep Rate";

            tableLayoutPanel11.ColumnCount = 3;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.Controls.Add(labelLogUnit, 2, 0);
            tableLayoutPanel11.Controls.Add(numbersTextBoxSweepRate, 1, 0);
            tableLayoutPanel11.Dock = DockStyle.Fill;
            tableLayoutPanel11.Location = new Point(3, 16);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 1;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 83F));
            tableLayoutPanel11.Size = new Size(384, 83);
            tableLayoutPanel11.TabIndex = 0;

            labelLogUnit.Anchor = AnchorStyles.Left;
            labelLogUnit.CausesValidation = false;
            labelLogUnit.Location = new Point(238, 29);
            labelLogUnit.Name = "labelLogUnit";
            labelLogUnit.Size = new Size(45, 24);
            labelLogUnit.TabIndex = 9;
            labelLogUnit.Text = "Oct/min";
            labelLogUnit.TextAlign = ContentAlignment.MiddleLeft;

            numbersTextBoxSweepRate.Anchor = AnchorStyles.None;
            numbersTextBoxSweepRate.Location = new Point(152, 31);
            numbersTextBoxSweepRate.Name = "numbersTextBoxSweepRate";
            numbersTextBoxSweepRate.Size = new Size(80, 20);
            numbersTextBoxSweepRate.TabIndex = 10;
            numbersTextBoxSweepRate.Text = "1";
            numbersTextBoxSweepRate.TextAlign = HorizontalAlignment.Right;
            numbersTextBoxSweepRate.TextChanged += NumbersTextBoxSweep_TextChanged;

            groupBoxSweepResults.Controls.Add(tableLayoutPanel7);
            groupBoxSweepResults.Dock = DockStyle.Fill;
            groupBoxSweepResults.Location = new Point(411, 3);
            groupBoxSweepResults.Name = "groupBoxSweepResults";
            groupBoxSweepResults.Size = new Size(402, 445);
            groupBoxSweepResults.TabIndex = 1;
            groupBoxSweepResults.TabStop = false;

            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel7.Controls.Add(groupBoxCycles, 0, 1);
            tableLayoutPanel7.Controls.Add(groupBoxTime, 0, 0);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(3, 16);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 3;
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.RowStyles.Add(new RowStyle());
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel7.Size = new Size(396, 426);
            tableLayoutPanel7.TabIndex = 0;

            groupBoxCycles.Controls.Add(tableLayoutPanel13);
            groupBoxCycles.Dock = DockStyle.Fill;
            groupBoxCycles.Location = new Point(3, 109);
            groupBoxCycles.Name = "groupBoxCycles";
            groupBoxCycles.Size = new Size(390, 100);
            groupBoxCycles.TabIndex = 6;
            groupBoxCycles.TabStop = false;
            groupBoxCycles.Text = "Number of Cycles";

            tableLayoutPanel13.ColumnCount = 3;
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel13.Controls.Add(textBoxCycles, 1, 0);
            tableLayoutPanel13.Controls.Add(label9, 2, 0);
            tableLayoutPanel13.Dock = DockStyle.Fill;
            tableLayoutPanel13.Location = new Point(3, 16);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.RowCount = 1;
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 81F));
            tableLayoutPanel13.Size = new Size(384, 81);
            tableLayoutPanel13.TabIndex = 3;

            textBoxCycles.Anchor = AnchorStyles.None;
            textBoxCycles.Location = new Point(152, 30);
            textBoxCycles.Name = "textBoxCycles";
            textBoxCycles.ReadOnly = true;
            textBoxCycles.Size = new Size(80, 20);
            textBoxCycles.TabIndex = 2;
            textBoxCycles.TextAlign = HorizontalAlignment.Right;

            label9.Anchor = AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Location = new Point(238, 34);
            label9.Name = "label9";
            label9.Size = new Size(38, 13);
            label9.TabIndex = 3;
            label9.Text = "Cycles";

            groupBoxTime.Controls.Add(tableLayoutPanel12);
            groupBoxTime.Dock = DockStyle.Fill;
            groupBoxTime.Location = new Point(3, 3);
            groupBoxTime.Name = "groupBoxTime";
            groupBoxTime.Size = new Size(390, 100);
            groupBoxTime.TabIndex = 5;
            groupBoxTime.TabStop = false;
            groupBoxTime.Text = "Sweep Time";

            tableLayoutPanel12.ColumnCount = 3;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.Controls.Add(textBoxDuration, 1, 0);
            tableLayoutPanel12.Controls.Add(label1, 2, 0);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.Location = new Point(3, 16);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 1;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 81F));
            tableLayoutPanel12.Size = new Size(384, 81);
            tableLayoutPanel12.TabIndex = 0;

            textBoxDuration.Anchor = AnchorStyles.None;
            textBoxDuration.Location = new Point(152, 30);
            textBoxDuration.Name = "textBoxDuration";
            textBoxDuration.ReadOnly = true;
            textBoxDuration.Size = new Size(80, 20);
            textBoxDuration.TabIndex = 3;
            textBoxDuration.TextAlign = HorizontalAlignment.Right;

            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(238, 34);
            label1.Name = "label1";
            label1.Size = new Size(51, 13);
            label1.TabIndex = 4;
            label1.Text = "hh:mm:ss";

            #endregion

            #region tab PSD Spectrum

            PSDSpectrum.Controls.Add(groupBox1);
            PSDSpectrum.Controls.Add(groupBoxPSD);
            PSDSpectrum.Controls.Add(groupBoxMass);
            PSDSpectrum.Controls.Add(groupBoxResult);
            PSDSpectrum.ImageIndex = 1;
            PSDSpectrum.Location = new Point(4, 29);
            PSDSpectrum.Name = "PSDSpectrum";
            PSDSpectrum.Padding = new Padding(3);
            PSDSpectrum.Size = new Size(828, 464);
            PSDSpectrum.TabIndex = 6;
            PSDSpectrum.Text = "PSD Spectrum";
            PSDSpectrum.UseVisualStyleBackColor = true;

            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(buttonExport);
            groupBox1.Controls.Add(groupBoxPSDAxis);
            groupBox1.Controls.Add(groupBoxFAxis);
            groupBox1.Controls.Add(chartPSD);
            groupBox1.Location = new Point(6, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(816, 205);
            groupBox1.TabIndex = 20;
            groupBox1.TabStop = false;

            buttonExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttonExport.Location = new Point(710, 176);
            buttonExport.Name = "buttonExport";
            buttonExport.Size = new Size(100, 23);
            buttonExport.TabIndex = 3;
            buttonExport.Text = "Export data...";
            buttonExport.UseVisualStyleBackColor = true;
            buttonExport.Click += ButtonExport_Click;

            groupBoxPSDAxis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBoxPSDAxis.Controls.Add(radioButtonPSDLin);
            groupBoxPSDAxis.Controls.Add(radioButtonPSDLog);
            groupBoxPSDAxis.Location = new Point(710, 19);
            groupBoxPSDAxis.Name = "groupBoxPSDAxis";
            groupBoxPSDAxis.Size = new Size(100, 68);
            groupBoxPSDAxis.TabIndex = 2;
            groupBoxPSDAxis.TabStop = false;
            groupBoxPSDAxis.Text = "PSD";

            radioButtonPSDLin.AutoSize = true;
            radioButtonPSDLin.Location = new Point(7, 44);
            radioButtonPSDLin.Name = "radioButtonPSDLin";
            radioButtonPSDLin.Size = new Size(50, 17);
            radioButtonPSDLin.TabIndex = 1;
            radioButtonPSDLin.Text = "linear";
            radioButtonPSDLin.UseVisualStyleBackColor = true;
            radioButtonPSDLin.CheckedChanged += RadioButtonPSDLin_CheckedChanged;

            radioButtonPSDLog.AutoSize = true;
            radioButtonPSDLog.Checked = true;
            radioButtonPSDLog.Location = new Point(7, 20);
            radioButtonPSDLog.Name = "radioButtonPSDLog";
            radioButtonPSDLog.Size = new Size(75, 17);
            radioButtonPSDLog.TabIndex = 0;
            radioButtonPSDLog.TabStop = true;
            radioButtonPSDLog.Text = "logarithmic";
            radioButtonPSDLog.UseVisualStyleBackColor = true;
            radioButtonPSDLog.CheckedChanged += RadioButtonPSDLog_CheckedChanged;

            groupBoxFAxis.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBoxFAxis.Controls.Add(radioButtonFLin);
            groupBoxFAxis.Controls.Add(radioButtonFLog);
            groupBoxFAxis.Location = new Point(710, 93);
            groupBoxFAxis.Name = "groupBoxFAxis";
            groupBoxFAxis.Size = new Size(100, 68);
            groupBoxFAxis.TabIndex = 1;
            groupBoxFAxis.TabStop = false;
            groupBoxFAxis.Text = "Frequency";

            radioButtonFLin.AutoSize = true;
            radioButtonFLin.Location = new Point(7, 44);
            radioButtonFLin.Name = "radioButtonFLin";
            radioButtonFLin.Size = new Size(50, 17);
            radioButtonFLin.TabIndex = 1;
            radioButtonFLin.Text = "linear";
            radioButtonFLin.UseVisualStyleBackColor = true;
            radioButtonFLin.CheckedChanged += RadioButtonFLin_CheckedChanged;

            radioButtonFLog.AutoSize = true;
            radioButtonFLog.Checked = true;
            radioButtonFLog.Location = new Point(7, 20);
            radioButtonFLog.Name = "radioButtonFLog";
            radioButtonFLog.Size = new Size(75, 17);
            radioButtonFLog.TabIndex = 0;
            radioButtonFLog.TabStop = true;
            radioButtonFLog.Text = "logarithmic";
            radioButtonFLog.UseVisualStyleBackColor = true;
            radioButtonFLog.CheckedChanged += RadioButtonFLog_CheckedChanged;

            chartPSD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chartArea1.AxisX.IsLogarithmic = true;
            chartArea1.AxisX.Title = "Frequency [Hz]";
            chartArea1.AxisY.IsLogarithmic = true;
            chartArea1.AxisY.Title = "PSD [g²/Hz]";
            chartArea1.Name = "ChartArea1";
            chartPSD.ChartAreas.Add(chartArea1);
            chartPSD.Location = new Point(6, 19);
            chartPSD.Name = "chartPSD";
            series1.BorderColor = Color.Blue;
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Range;
            series1.MarkerColor = Color.Blue;
            series1.MarkerStyle = MarkerStyle.Circle;
            series1.Name = "Series1";
            series1.XValueMember = "1";
            series1.YValueMembers = "1";
            series1.YValuesPerPoint = 2;
            chartPSD.Series.Add(series1);
            chartPSD.Size = new Size(698, 180);
            chartPSD.TabIndex = 0;
            chartPSD.TabStop = false;
            chartPSD.Text = "chart1";
            title1.Name = "Title1";
            title1.Text = "Acceleration - PSD";
            chartPSD.Titles.Add(title1);

            groupBoxPSD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBoxPSD.Controls.Add(comboBoxPSDUnit);
            groupBoxPSD.Controls.Add(dataGridViewPSD);
            groupBoxPSD.Controls.Add(buttonClear);
            groupBoxPSD.Controls.Add(buttonRestore);
            groupBoxPSD.Location = new Point(6, 217);
            groupBoxPSD.Name = "groupBoxPSD";
            groupBoxPSD.Size = new Size(237, 244);
            groupBoxPSD.TabIndex = 0;
            groupBoxPSD.TabStop = false;
            groupBoxPSD.Text = "PSD Profile";

            comboBoxPSDUnit.FormattingEnabled = true;
            comboBoxPSDUnit.Items.AddRange(new object[] {"g²/Hz", "(m/s²)²/Hz"});
            comboBoxPSDUnit.Location = new Point(148, 12);
            comboBoxPSDUnit.Name = "comboBoxPSDUnit";
            comboBoxPSDUnit.Size = new Size(82, 21);
            comboBoxPSDUnit.TabIndex = 3;
            comboBoxPSDUnit.SelectedIndexChanged += ComboBoxPSDUnit_SelectedIndexChanged;

            dataGridViewPSD.AllowUserToResizeColumns = false;
            dataGridViewPSD.AllowUserToResizeRows = false;
            dataGridViewPSD.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridViewPSD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewPSD.ColumnHeadersHeight = 25;
            dataGridViewPSD.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewPSD.Columns.AddRange(new DataGridViewColumn[] {columnFrequency, ColumnPSD});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridViewPSD.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewPSD.Location = new Point(6, 39);
            dataGridViewPSD.Name = "dataGridViewPSD";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridViewPSD.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewPSD.RowHeadersVisible = false;
            dataGridViewPSD.ScrollBars = ScrollBars.Vertical;
            dataGridViewPSD.Size = new Size(224, 160);
            dataGridViewPSD.TabIndex = 0;
            dataGridViewPSD.CellMouseClick += DataGridViewPSD_CellMouseClick;
            dataGridViewPSD.CellValidated += DataGridViewPSD_CellValidated;
            dataGridViewPSD.CellValidating += DataGridViewPSD_CellValidating;
            dataGridViewPSD.RowEnter += DataGridViewPSD_RowEnter;

            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnFrequency.DefaultCellStyle = dataGridViewCellStyle4;
            columnFrequency.HeaderText = "Frequency [Hz]";
            columnFrequency.Name = "columnFrequency";
            columnFrequency.Resizable = DataGridViewTriState.False;
            columnFrequency.SortMode = DataGridViewColumnSortMode.Programmatic;
            columnFrequency.Width = 110;

            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ColumnPSD.DefaultCellStyle = dataGridViewCellStyle5;
            ColumnPSD.HeaderText = "PSD [g²/Hz]";
            ColumnPSD.Name = "ColumnPSD";
            ColumnPSD.SortMode = DataGridViewColumnSortMode.Programmatic;
            ColumnPSD.Width = 110;

            buttonClear.Location = new Point(6, 211);
            buttonClear.Name = "buttonClear";
            buttonClear.Size = new Size(100, 23);
            buttonClear.TabIndex = 1;
            buttonClear.Text = "Clear";
            buttonClear.UseVisualStyleBackColor = true;
            buttonClear.Click += ButtonClear_Click;

            buttonRestore.Location = new Point(130, 211);
            buttonRestore.Name = "buttonRestore";
            buttonRestore.Size = new Size(100, 23);
            buttonRestore.TabIndex = 2;
            buttonRestore.Text = "Restore";
            buttonRestore.UseVisualStyleBackColor = true;
            buttonRestore.Click += ButtonRestore_Click;

            groupBoxMass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBoxMass.Controls.Add(tableLayoutPanel4);
            groupBoxMass.Location = new Point(249, 217);
            groupBoxMass.Name = "groupBoxMass";
            groupBoxMass.Size = new Size(138, 244);
            groupBoxMass.TabIndex = 1;
            groupBoxMass.TabStop = false;
            groupBoxMass.Text = "Mass";

            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.Controls.Add(comboBoxPSDMassUnit, 1, 8);
            tableLayoutPanel4.Controls.Add(label17, 0, 6);
            tableLayoutPanel4.Controls.Add(label18, 0, 4);
            tableLayoutPanel4.Controls.Add(labelShakerMassUnit, 2, 1);
            tableLayoutPanel4.Controls.Add(label16, 0, 0);
            tableLayoutPanel4.Controls.Add(label19, 0, 2);
            tableLayoutPanel4.Controls.Add(labelExpanderMassUnit, 2, 3);
            tableLayoutPanel4.Controls.Add(labelSpecimenMassUnit, 2, 5);
            tableLayoutPanel4.Controls.Add(labelOverallMassUnit, 2, 7);
            tableLayoutPanel4.Controls.Add(textBoxOverallMass, 1, 7);
            tableLayoutPanel4.Controls.Add(textBoxShakerMass, 1, 1);
            tableLayoutPanel4.Controls.Add(textBoxExpanderMass, 1, 3);
            tableLayoutPanel4.Controls.Add(textBoxSpecimenMass, 1, 5);
            tableLayoutPanel4.Location = new Point(7, 19);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 9;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 11F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 15F));
            tableLayoutPanel4.Size = new Size(125, 223);
            tableLayoutPanel4.TabIndex = 0;

            comboBoxPSDMassUnit.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            comboBoxPSDMassUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPSDMassUnit.FormattingEnabled = true;
            comboBoxPSDMassUnit.Items.AddRange(new object[] {"kg", "lbs"});
            comboBoxPSDMassUnit.Location = new Point(34, 193);
            comboBoxPSDMassUnit.Name = "comboBoxPSDMassUnit";
            comboBoxPSDMassUnit.Size = new Size(56, 21);
            comboBoxPSDMassUnit.TabIndex = 4;
            comboBoxPSDMassUnit.SelectionChangeCommitted += ComboBoxPSDMassUnit_SelectionChangeCommitted;

            label17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel4.SetColumnSpan(label17, 3);
            label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.Location = new Point(3, 137);
            label17.Name = "label17";
            label17.Size = new Size(119, 24);
            label17.TabIndex = 31;
            label17.Text = "Total mass:";
            label17.TextAlign = ContentAlignment.BottomLeft;

            label18.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel4.SetColumnSpan(label18, 3);
            label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.Location = new Point(3, 89);
            label18.Name = "label18";
            label18.Size = new Size(119, 24);
            label18.TabIndex = 32;
            label18.Text = "Specimen";
            label18.TextAlign = ContentAlignment.BottomLeft;

            labelShakerMassUnit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelShakerMassUnit.Location = new Point(96, 17);
            labelShakerMassUnit.Name = "labelShakerMassUnit";
            labelShakerMassUnit.Size = new Size(26, 24);
            labelShakerMassUnit.TabIndex = 29;
            labelShakerMassUnit.Text = "kg";
            labelShakerMassUnit.TextAlign = ContentAlignment.MiddleLeft;

            label16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel4.SetColumnSpan(label16, 3);
            label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label16.Location = new Point(3, 0);
            label16.Name = "label16";
            label16.Size = new Size(119, 17);
            label16.TabIndex = 30;
            label16.Text = "Shaker Moving Mass";
            label16.TextAlign = ContentAlignment.BottomLeft;

            label19.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel4.SetColumnSpan(label19, 3);
            label19.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.Location = new Point(3, 41);
            label19.Name = "label19";
            label19.Size = new Size(119, 24);
            label19.TabIndex = 33;
            label19.Text = "Expander";
            label19.TextAlign = ContentAlignment.BottomLeft;

            labelExpanderMassUnit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelExpanderMassUnit.Location = new Point(96, 65);
            labelExpanderMassUnit.Name = "labelExpanderMassUnit";
            labelExpanderMassUnit.Size = new Size(26, 24);
            labelExpanderMassUnit.TabIndex = 34;
            labelExpanderMassUnit.Text = "kg";
            labelExpanderMassUnit.TextAlign = ContentAlignment.MiddleLeft;

            labelSpecimenMassUnit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelSpecimenMassUnit.Location = new Point(96, 113);
            labelSpecimenMassUnit.Name = "labelSpecimenMassUnit";
            labelSpecimenMassUnit.Size = new Size(26, 24);
            labelSpecimenMassUnit.TabIndex = 35;
            labelSpecimenMassUnit.Text = "kg";
            labelSpecimenMassUnit.TextAlign = ContentAlignment.MiddleLeft;

            labelOverallMassUnit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            labelOverallMassUnit.Location = new Point(96, 161);
            labelOverallMassUnit.Name = "labelOverallMassUnit";
            labelOverallMassUnit.Size = new Size(26, 24);
            labelOverallMassUnit.TabIndex = 36;
            labelOverallMassUnit.Text = "kg";
            labelOverallMassUnit.TextAlign = ContentAlignment.MiddleLeft;

            textBoxOverallMass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxOverallMass.Enabled = false;
            textBoxOverallMass.Location = new Point(34, 164);
            textBoxOverallMass.Name = "textBoxOverallMass";
            textBoxOverallMass.Size = new Size(56, 20);
            textBoxOverallMass.TabIndex = 3;
            textBoxOverallMass.Text = "25.00";
            textBoxOverallMass.TextAlign = HorizontalAlignment.Right;

            textBoxShakerMass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxShakerMass.Location = new Point(34, 20);
            textBoxShakerMass.Name = "textBoxShakerMass";
            textBoxShakerMass.Size = new Size(56, 20);
            textBoxShakerMass.TabIndex = 0;
            textBoxShakerMass.Text = "10.00";
            textBoxShakerMass.TextAlign = HorizontalAlignment.Right;
            textBoxShakerMass.Enter += TextBoxMass_Enter;
            textBoxShakerMass.KeyDown += TextBoxMass_KeyDown;
            textBoxShakerMass.Validating += TextBoxMass_Validating;

            textBoxExpanderMass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxExpanderMass.Location = new Point(34, 68);
            textBoxExpanderMass.Name = "textBoxExpanderMass";
            textBoxExpanderMass.Size = new Size(56, 20);
            textBoxExpanderMass.TabIndex = 1;
            textBoxExpanderMass.Text = "5.00";
            textBoxExpanderMass.TextAlign = HorizontalAlignment.Right;
            textBoxExpanderMass.Enter += TextBoxMass_Enter;
            textBoxExpanderMass.KeyDown += TextBoxMass_KeyDown;
            textBoxExpanderMass.Validating += TextBoxMass_Validating;

            textBoxSpecimenMass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxSpecimenMass.Location = new Point(34, 116);
            textBoxSpecimenMass.Name = "textBoxSpecimenMass";
            textBoxSpecimenMass.Size = new Size(56, 20);
            textBoxSpecimenMass.TabIndex = 2;
            textBoxSpecimenMass.Text = "10.00";
            textBoxSpecimenMass.TextAlign = HorizontalAlignment.Right;
            textBoxSpecimenMass.Enter += TextBoxMass_Enter;
            textBoxSpecimenMass.KeyDown += TextBoxMass_KeyDown;
            textBoxSpecimenMass.Validating += TextBoxMass_Validating;

            groupBoxResult.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBoxResult.Controls.Add(tableLayoutPanel3);
            groupBoxResult.Location = new Point(393, 217);
            groupBoxResult.Name = "groupBoxResult";
            groupBoxResult.Size = new Size(429, 244);
            groupBoxResult.TabIndex = 2;
            groupBoxResult.TabStop = false;

            tableLayoutPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 22F));
            tableLayoutPanel3.Controls.Add(comboBoxPSDForceUnit, 1, 6);
            tableLayoutPanel3.Controls.Add(comboBoxPSDDispUnit, 1, 5);
            tableLayoutPanel3.Controls.Add(comboBoxPSDVeloUnit, 1, 4);
            tableLayoutPanel3.Controls.Add(comboBoxPSDAccUnit, 1, 3);
            tableLayoutPanel3.Controls.Add(label13, 2, 1);
            tableLayoutPanel3.Controls.Add(label14, 3, 1);
            tableLayoutPanel3.Controls.Add(label5, 0, 6);
            tableLayoutPanel3.Controls.Add(label3, 0, 3);
            tableLayoutPanel3.Controls.Add(label4, 0, 5);
            tableLayoutPanel3.Controls.Add(label6, 0, 4);
            tableLayoutPanel3.Controls.Add(label2, 2, 0);
            tableLayoutPanel3.Controls.Add(label7, 3, 0);
            tableLayoutPanel3.Controls.Add(label8, 0, 0);
            tableLayoutPanel3.Controls.Add(labelARMS, 2, 3);
            tableLayoutPanel3.Controls.Add(labelAPeak, 3, 3);
            tableLayoutPanel3.Controls.Add(labelVPeak, 3, 4);
            tableLayoutPanel3.Controls.Add(labelSRMS, 2, 5);
            tableLayoutPanel3.Controls.Add(labelSPeak, 3, 5);
            tableLayoutPanel3.Controls.Add(labelFRMS, 2, 6);
            tableLayoutPanel3.Controls.Add(labelFPeak, 3, 6);
            tableLayoutPanel3.Controls.Add(labelVRMS, 2, 4);
            tableLayoutPanel3.Location = new Point(6, 11);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 7;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 8F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 18F));
            tableLayoutPanel3.Size = new Size(417, 227);
            tableLayoutPanel3.TabIndex = 24;

            comboBoxPSDForceUnit.Anchor = AnchorStyles.None;
            comboBoxPSDForceUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPSDForceUnit.FormattingEnabled = true;
            comboBoxPSDForceUnit.Items.AddRange(new object[] {"N", "lbf"});
            comboBoxPSDForceUnit.Location = new Point(137, 194);
            comboBoxPSDForceUnit.Name = "comboBoxPSDForceUnit";
            comboBoxPSDForceUnit.Size = new Size(70, 21);
            comboBoxPSDForceUnit.TabIndex = 3;
            comboBoxPSDForceUnit.SelectionChangeCommitted += ComboBoxPSDResultUnit_SelectionChangeCommitted;

            comboBoxPSDDispUnit.Anchor = AnchorStyles.None;
            comboBoxPSDDispUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPSDDispUnit.FormattingEnabled = true;
            comboBoxPSDDispUnit.Items.AddRange(new object[] {"mm (pk)", "mm (pk-pk)", "in SA", "in DA"});
            comboBoxPSDDispUnit.Location = new Point(137, 151);
            comboBoxPSDDispUnit.Name = "comboBoxPSDDispUnit";
            comboBoxPSDDispUnit.Size = new Size(70, 21);
            comboBoxPSDDispUnit.TabIndex = 2;
            comboBoxPSDDispUnit.SelectionChangeCommitted += ComboBoxPSDResultUnit_SelectionChangeCommitted;

            comboBoxPSDVeloUnit.Anchor = AnchorStyles.None;
            comboBoxPSDVeloUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPSDVeloUnit.FormattingEnabled = true;
            comboBoxPSDVeloUnit.Items.AddRange(new object[] {"m/s", "in/s"});
            comboBoxPSDVeloUnit.Location = new Point(137, 111);
            comboBoxPSDVeloUnit.Name = "comboBoxPSDVeloUnit";
            comboBoxPSDVeloUnit.Size = new Size(70, 21);
            comboBoxPSDVeloUnit.TabIndex = 1;
            comboBoxPSDVeloUnit.SelectionChangeCommitted += ComboBoxPSDResultUnit_SelectionChangeCommitted;

            comboBoxPSDAccUnit.Anchor = AnchorStyles.None;
            comboBoxPSDAccUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPSDAccUnit.FormattingEnabled = true;
            comboBoxPSDAccUnit.Items.AddRange(new object[] {"g", "m/s²"});
            comboBoxPSDAccUnit.Location = new Point(137, 71);
            comboBoxPSDAccUnit.Name = "comboBoxPSDAccUnit";
            comboBoxPSDAccUnit.Size = new Size(70, 21);
            comboBoxPSDAccUnit.TabIndex = 0;
            comboBoxPSDAccUnit.SelectionChangeCommitted += ComboBoxPSDResultUnit_SelectionChangeCommitted;

            label13.Anchor = AnchorStyles.None;
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label13.Location = new Point(253, 26);
            label13.Name = "label13";
            label13.Size = new Size(49, 13);
            label13.TabIndex = 27;
            label13.Text = "(Sigma)";
            label13.TextAlign = ContentAlignment.MiddleCenter;

            label14.Anchor = AnchorStyles.None;
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label14.Location = new Point(335, 26);
            label14.Name = "label14";
            label14.Size = new Size(69, 13);
            label14.TabIndex = 28;
            label14.Text = "(3 * Sigma)";
            label14.TextAlign = ContentAlignment.MiddleCenter;

            label5.Anchor = AnchorStyles.None;
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label5.Location = new Point(36, 198);
            label5.Name = "label5";
            label5.Size = new Size(39, 13);
            label5.TabIndex = 24;
            label5.Text = "Force";
            label5.TextAlign = ContentAlignment.MiddleCenter;

            label3.Anchor = AnchorStyles.None;
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(17, 75);
            label3.Name = "label3";
            label3.Size = new Size(78, 13);
            label3.TabIndex = 22;
            label3.Text = "Acceleration";
            label3.TextAlign = ContentAlignment.MiddleCenter;

            label4.Anchor = AnchorStyles.None;
            label4.AutoSize = true;
            label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(14, 155);
            label4.Name = "label4";
            label4.Size = new Size(83, 13);
            label4.TabIndex = 23;
            label4.Text = "Displacement";
            label4.TextAlign = ContentAlignment.MiddleCenter;

            label6.Anchor = AnchorStyles.None;
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.Location = new Point(30, 115);
            label6.Name = "label6";
            label6.Size = new Size(52, 13);
            label6.TabIndex = 25;
            label6.Text = "Velocity";
            label6.TextAlign = ContentAlignment.MiddleCenter;

            label2.Anchor = AnchorStyles.None;
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.Location = new Point(260, 4);
            label2.Name = "label2";
            label2.Size = new Size(34, 13);
            label2.TabIndex = 21;
            label2.Text = "RMS";
            label2.TextAlign = ContentAlignment.MiddleCenter;

            label7.Anchor = AnchorStyles.None;
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.Location = new Point(352, 4);
            label7.Name = "label7";
            label7.Size = new Size(36, 13);
            label7.TabIndex = 26;
            label7.Text = "Peak";
            label7.TextAlign = ContentAlignment.MiddleCenter;

            label8.Anchor = AnchorStyles.None;
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label8.Location = new Point(23, 4);
            label8.Name = "label8";
            label8.Size = new Size(65, 13);
            label8.TabIndex = 27;
            label8.Text = "Dimension";
            label8.TextAlign = ContentAlignment.MiddleCenter;

            labelARMS.Anchor = AnchorStyles.None;
            labelARMS.AutoSize = true;
            labelARMS.Location = new Point(247, 75);
            labelARMS.Name = "labelARMS";
            labelARMS.Size = new Size(60, 13);
            labelARMS.TabIndex = 32;
            labelARMS.Text = "labelARMS";
            labelARMS.TextAlign = ContentAlignment.MiddleCenter;

            labelAPeak.Anchor = AnchorStyles.None;
            labelAPeak.AutoSize = true;
            labelAPeak.Location = new Point(339, 75);
            labelAPeak.Name = "labelAPeak";
            labelAPeak.Size = new Size(61, 13);
            labelAPeak.TabIndex = 33;
            labelAPeak.Text = "labelAPeak";
            labelAPeak.TextAlign = ContentAlignment.MiddleCenter;

            labelVPeak.Anchor = AnchorStyles.None;
            labelVPeak.AutoSize = true;
            labelVPeak.Location = new Point(339, 115);
            labelVPeak.Name = "labelVPeak";
            labelVPeak.Size = new Size(61, 13);
            labelVPeak.TabIndex = 35;
            labelVPeak.Text = "labelVPeak";
            labelVPeak.TextAlign = ContentAlignment.MiddleCenter;

            labelSRMS.Anchor = AnchorStyles.None;
            labelSRMS.AutoSize = true;
            labelSRMS.Location = new Point(247, 155);
            labelSRMS.Name = "labelSRMS";
            labelSRMS.Size = new Size(60, 13);
            labelSRMS.TabIndex = 36;
            labelSRMS.Text = "labelSRMS";
            labelSRMS.TextAlign = ContentAlignment.MiddleCenter;

            labelSPeak.Anchor = AnchorStyles.None;
            labelSPeak.AutoSize = true;
            labelSPeak.Location = new Point(339, 155);
            labelSPeak.Name = "labelSPeak";
            labelSPeak.Size = new Size(61, 13);
            labelSPeak.TabIndex = 37;
            labelSPeak.Text = "labelSPeak";
            labelSPeak.TextAlign = ContentAlignment.MiddleCenter;

            labelFRMS.Anchor = AnchorStyles.None;
            labelFRMS.AutoSize = true;
            labelFRMS.Location = new Point(248, 198);
            labelFRMS.Name = "labelFRMS";
            labelFRMS.Size = new Size(59, 13);
            labelFRMS.TabIndex = 38;
            labelFRMS.Text = "labelFRMS";
            labelFRMS.TextAlign = ContentAlignment.MiddleCenter;

            labelFPeak.Anchor = AnchorStyles.None;
            labelFPeak.AutoSize = true;
            labelFPeak.Location = new Point(340, 198);
            labelFPeak.Name = "labelFPeak";
            labelFPeak.Size = new Size(60, 13);
            labelFPeak.TabIndex = 39;
            labelFPeak.Text = "labelFPeak";
            labelFPeak.TextAlign = ContentAlignment.MiddleCenter;

            labelVRMS.Anchor = AnchorStyles.None;
            labelVRMS.AutoSize = true;
            labelVRMS.Location = new Point(247, 115);
            labelVRMS.Name = "labelVRMS";
            labelVRMS.Size = new Size(60, 13);
            labelVRMS.TabIndex = 34;
            labelVRMS.Text = "labelVRMS";
            labelVRMS.TextAlign = ContentAlignment.MiddleCenter;

            #endregion

            #region tab PSD-RMS

            PSDRMS.Controls.Add(ComboRMSUnit);
            PSDRMS.Controls.Add(ComboPSDUnit);
            PSDRMS.Controls.Add(sliderRMS);
            PSDRMS.Controls.Add(sliderPSD);
            PSDRMS.Controls.Add(sliderFmin);
            PSDRMS.Controls.Add(sliderFmax);
            PSDRMS.ImageIndex = 2;
            PSDRMS.Location = new Point(4, 29);
            PSDRMS.Name = "PSDRMS";
            PSDRMS.Padding = new Padding(3);
            PSDRMS.Size = new Size(828, 464);
            PSDRMS.TabIndex = 1;
            PSDRMS.Text = "PSD-RMS";
            PSDRMS.UseVisualStyleBackColor = true;

            ComboRMSUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ComboRMSUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboRMSUnit.FormattingEnabled = true;
            ComboRMSUnit.Items.AddRange(new object[] {"g RMS", "m/s² RMS"});
            ComboRMSUnit.Location = new Point(676, 398);
            ComboRMSUnit.Name = "ComboRMSUnit";
            ComboRMSUnit.Size = new Size(75, 21);
            ComboRMSUnit.TabIndex = 5;
            ComboRMSUnit.SelectionChangeCommitted += ComboRMSUnit_SelectionChangeCommitted;

            ComboPSDUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ComboPSDUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboPSDUnit.FormattingEnabled = true;
            ComboPSDUnit.Items.AddRange(new object[] {"g²/Hz", "(m/s²)²/Hz"});
            ComboPSDUnit.Location = new Point(676, 283);
            ComboPSDUnit.Name = "ComboPSDUnit";
            ComboPSDUnit.Size = new Size(75, 21);
            ComboPSDUnit.TabIndex = 3;
            ComboPSDUnit.SelectionChangeCommitted += ComboPSDUnit_SelectionChangeCommitted;

            sliderRMS.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderRMS.Location = new Point(5, 347);
            sliderRMS.Name = "sliderRMS";
            sliderRMS.Size = new Size(816, 110);
            sliderRMS.TabIndex = 4;

            sliderPSD.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderPSD.Location = new Point(5, 232);
            sliderPSD.Name = "sliderPSD";
            sliderPSD.Size = new Size(816, 110);
            sliderPSD.TabIndex = 2;

            sliderFmin.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderFmin.Location = new Point(5, 2);
            sliderFmin.Name = "sliderFmin";
            sliderFmin.Size = new Size(816, 110);
            sliderFmin.TabIndex = 0;

            sliderFmax.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderFmax.Location = new Point(5, 117);
            sliderFmax.Name = "sliderFmax";
            sliderFmax.Size = new Size(816, 110);
            sliderFmax.TabIndex = 1;

            #endregion

            #region tab Shock

            Shock.Controls.Add(groupBoxPulseType);
            Shock.Controls.Add(comboBoxPulseVeloUnit);
            Shock.Controls.Add(comboBoxPulseAccUnit);
            Shock.Controls.Add(sliderLeadingEdge);
            Shock.Controls.Add(sliderTrailingEdge);
            Shock.Controls.Add(sliderPulseVelocity);
            Shock.Controls.Add(sliderPulseWidth);
            Shock.Controls.Add(sliderPulseAcceleration);
            Shock.ImageIndex = 3;
            Shock.Location = new Point(4, 29);
            Shock.Name = "Shock";
            Shock.Size = new Size(828, 464);
            Shock.TabIndex = 2;
            Shock.Text = "Shock";
            Shock.UseVisualStyleBackColor = true;

            groupBoxPulseType.Controls.Add(tableLayoutPanel1);
            groupBoxPulseType.Location = new Point(545, 4);
            groupBoxPulseType.Name = "groupBoxPulseType";
            groupBoxPulseType.Size = new Size(200, 108);
            groupBoxPulseType.TabIndex = 12;
            groupBoxPulseType.TabStop = false;
            groupBoxPulseType.Text = "Pulse type";

            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            tableLayoutPanel1.Controls.Add(pictureBox5, 0, 3);
            tableLayoutPanel1.Controls.Add(pictureBox3, 0, 0);
            tableLayoutPanel1.Controls.Add(pictureBox6, 0, 2);
            tableLayoutPanel1.Controls.Add(pictureBox4, 0, 1);
            tableLayoutPanel1.Controls.Add(radioButtonHalfSine, 1, 0);
            tableLayoutPanel1.Controls.Add(radioButtonSawTooth, 1, 1);
            tableLayoutPanel1.Controls.Add(radioButtonRectangle, 1, 2);
            tableLayoutPanel1.Controls.Add(radioButtonTrapezoid, 1, 3);
            tableLayoutPanel1.Location = new Point(6, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Size = new Size(188, 83);
            tableLayoutPanel1.TabIndex = 0;

            pictureBox5.Anchor = AnchorStyles.Right;
            pictureBox5.Image = (Image) resources.GetObject("pictureBox5.Image");
            pictureBox5.Location = new Point(21, 61);
            pictureBox5.Margin = new Padding(0, 0, 5, 0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(30, 20);
            pictureBox5.TabIndex = 17;
            pictureBox5.TabStop = false;

            pictureBox3.Anchor = AnchorStyles.Right;
            pictureBox3.Image = (Image) resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(21, 0);
            pictureBox3.Margin = new Padding(0, 0, 5, 0);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(30, 20);
            pictureBox3.TabIndex = 12;
            pictureBox3.TabStop = false;

            pictureBox6.Anchor = AnchorStyles.Right;
            pictureBox6.Image = (Image) resources.GetObject("pictureBox6.Image");
            pictureBox6.Location = new Point(21, 40);
            pictureBox6.Margin = new Padding(0, 0, 5, 0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(30, 20);
            pictureBox6.TabIndex = 15;
            pictureBox6.TabStop = false;

            pictureBox4.Anchor = AnchorStyles.Right;
            pictureBox4.Image = (Image) resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(21, 20);
            pictureBox4.Margin = new Padding(0, 0, 5, 0);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(30, 20);
            pictureBox4.TabIndex = 16;
            pictureBox4.TabStop = false;

            radioButtonHalfSine.Anchor = AnchorStyles.Left;
            radioButtonHalfSine.AutoSize = true;
            radioButtonHalfSine.Checked = true;
            radioButtonHalfSine.Location = new Point(61, 1);
            radioButtonHalfSine.Margin = new Padding(5, 0, 0, 0);
            radioButtonHalfSine.Name = "radioButtonHalfSine";
            radioButtonHalfSine.Size = new Size(64, 17);
            radioButtonHalfSine.TabIndex = 18;
            radioButtonHalfSine.TabStop = true;
            radioButtonHalfSine.Text = "half sine";
            radioButtonHalfSine.UseVisualStyleBackColor = true;
            radioButtonHalfSine.CheckedChanged += RadioButtons_PulseType_CheckedChanged;

            radioButtonSawTooth.Anchor = AnchorStyles.Left;
            radioButtonSawTooth.AutoSize = true;
            radioButtonSawTooth.Location = new Point(61, 21);
            radioButtonSawTooth.Margin = new Padding(5, 0, 0, 0);
            radioButtonSawTooth.Name = "radioButtonSawTooth";
            radioButtonSawTooth.Size = new Size(68, 17);
            radioButtonSawTooth.TabIndex = 19;
            radioButtonSawTooth.Text = "sawtooth";
            radioButtonSawTooth.UseVisualStyleBackColor = true;
            radioButtonSawTooth.CheckedChanged += RadioButtons_PulseType_CheckedChanged;

            radioButtonRectangle.Anchor = AnchorStyles.Left;
            radioButtonRectangle.AutoSize = true;
            radioButtonRectangle.Location = new Point(61, 41);
            radioButtonRectangle.Margin = new Padding(5, 0, 0, 0);
            radioButtonRectangle.Name = "radioButtonRectangle";
            radioButtonRectangle.Size = new Size(69, 17);
            radioButtonRectangle.TabIndex = 20;
            radioButtonRectangle.Text = "rectangle";
            radioButtonRectangle.UseVisualStyleBackColor = true;
            radioButtonRectangle.CheckedChanged += RadioButtons_PulseType_CheckedChanged;

            radioButtonTrapezoid.Anchor = AnchorStyles.Left;
            radioButtonTrapezoid.AutoSize = true;
            radioButtonTrapezoid.Location = new Point(61, 63);
            radioButtonTrapezoid.Margin = new Padding(5, 0, 0, 0);
            radioButtonTrapezoid.Name = "radioButtonTrapezoid";
            radioButtonTrapezoid.Size = new Size(68, 17);
            radioButtonTrapezoid.TabIndex = 21;
            radioButtonTrapezoid.Text = "trapezoid";
            radioButtonTrapezoid.UseVisualStyleBackColor = true;
            radioButtonTrapezoid.CheckedChanged += RadioButtons_PulseType_CheckedChanged;

            comboBoxPulseVeloUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            comboBoxPulseVeloUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPulseVeloUnit.FormattingEnabled = true;
            comboBoxPulseVeloUnit.Items.AddRange(new object[] {"m/s", "in/s"});
            comboBoxPulseVeloUnit.Location = new Point(676, 398);
            comboBoxPulseVeloUnit.Name = "comboBoxPulseVeloUnit";
            comboBoxPulseVeloUnit.Size = new Size(75, 21);
            comboBoxPulseVeloUnit.TabIndex = 5;
            comboBoxPulseVeloUnit.SelectedIndexChanged += ComboBoxPulseVeloUnit_SelectedIndexChanged;

            comboBoxPulseAccUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            comboBoxPulseAccUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPulseAccUnit.FormattingEnabled = true;
            comboBoxPulseAccUnit.Items.AddRange(new object[] {"m/s²", "g"});
            comboBoxPulseAccUnit.Location = new Point(676, 283);
            comboBoxPulseAccUnit.Name = "comboBoxPulseAccUnit";
            comboBoxPulseAccUnit.Size = new Size(75, 21);
            comboBoxPulseAccUnit.TabIndex = 3;
            comboBoxPulseAccUnit.SelectionChangeCommitted += ComboBoxPulseAccUnit_SelectionChangeCommitted;

            sliderLeadingEdge.Location = new Point(5, 2);
            sliderLeadingEdge.Name = "sliderLeadingEdge";
            sliderLeadingEdge.Size = new Size(264, 110);
            sliderLeadingEdge.TabIndex = 0;

            sliderTrailingEdge.Location = new Point(275, 2);
            sliderTrailingEdge.Name = "sliderTrailingEdge";
            sliderTrailingEdge.Size = new Size(264, 110);
            sliderTrailingEdge.TabIndex = 1;

            sliderPulseVelocity.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderPulseVelocity.Location = new Point(5, 347);
            sliderPulseVelocity.Name = "sliderPulseVelocity";
            sliderPulseVelocity.Size = new Size(816, 110);
            sliderPulseVelocity.TabIndex = 4;

            sliderPulseWidth.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderPulseWidth.Location = new Point(5, 117);
            sliderPulseWidth.Name = "sliderPulseWidth";
            sliderPulseWidth.Size = new Size(816, 110);
            sliderPulseWidth.TabIndex = 1;

            sliderPulseAcceleration.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderPulseAcceleration.Location = new Point(5, 232);
            sliderPulseAcceleration.Name = "sliderPulseAcceleration";
            sliderPulseAcceleration.Size = new Size(816, 110);
            sliderPulseAcceleration.TabIndex = 2;

            #endregion

            #region tab Force - Moment

            ForceMoment.Controls.Add(comboForceUnit);
            ForceMoment.Controls.Add(comboMomentUnit);
            ForceMoment.Controls.Add(comboDistanceUnit);
            ForceMoment.Controls.Add(sliderDistance);
            ForceMoment.Controls.Add(sliderMoment);
            ForceMoment.Controls.Add(sliderForce);
            ForceMoment.ImageIndex = 4;
            ForceMoment.Location = new Point(4, 29);
            ForceMoment.Name = "ForceMoment";
            ForceMoment.Size = new Size(828, 464);
            ForceMoment.TabIndex = 5;
            ForceMoment.Text = "Force-Moment";
            ForceMoment.UseVisualStyleBackColor = true;

            comboForceUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            comboForceUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboForceUnit.FormattingEnabled = true;
            comboForceUnit.Items.AddRange(new object[] {"N", "lbf"});
            comboForceUnit.Location = new Point(676, 53);
            comboForceUnit.Name = "comboForceUnit";
            comboForceUnit.Size = new Size(75, 21);
            comboForceUnit.TabIndex = 1;
            comboForceUnit.SelectionChangeCommitted += ComboForceUnit_SelectionChangeCommitted;

            comboMomentUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            comboMomentUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboMomentUnit.FormattingEnabled = true;
            comboMomentUnit.Items.AddRange(new object[] {"Nm", "lb ft"});
            comboMomentUnit.Location = new Point(676, 283);
            comboMomentUnit.Name = "comboMomentUnit";
            comboMomentUnit.Size = new Size(75, 21);
            comboMomentUnit.TabIndex = 5;
            comboMomentUnit.SelectionChangeCommitted += ComboMomentUnit_SelectionChangeCommitted;

            comboDistanceUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            comboDistanceUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            comboDistanceUnit.FormattingEnabled = true;
            comboDistanceUnit.Items.AddRange(new object[] {"m", "mm", "in", "ft"});
            comboDistanceUnit.Location = new Point(676, 168);
            comboDistanceUnit.Name = "comboDistanceUnit";
            comboDistanceUnit.Size = new Size(75, 21);
            comboDistanceUnit.TabIndex = 3;
            comboDistanceUnit.SelectionChangeCommitted += ComboDistanceUnit_SelectionChangeCommitted;

            sliderDistance.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderDistance.Location = new Point(5, 117);
            sliderDistance.Name = "sliderDistance";
            sliderDistance.Size = new Size(816, 110);
            sliderDistance.TabIndex = 2;

            sliderMoment.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderMoment.Location = new Point(5, 232);
            sliderMoment.Name = "sliderMoment";
            sliderMoment.Size = new Size(816, 110);
            sliderMoment.TabIndex = 4;

            sliderForce.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderForce.Location = new Point(5, 2);
            sliderForce.Name = "sliderForce";
            sliderForce.Size = new Size(816, 110);
            sliderForce.TabIndex = 0;

            #endregion

            #region tab Gain

            Gain.Controls.Add(ComboBoxGainType);
            Gain.Controls.Add(sliderdbGain);
            Gain.Controls.Add(sliderOutput);
            Gain.Controls.Add(sliderLinearGain);
            Gain.Controls.Add(sliderInput);
            Gain.ImageIndex = 5;
            Gain.Location = new Point(4, 29);
            Gain.Name = "Gain";
            Gain.Padding = new Padding(3);
            Gain.Size = new Size(828, 464);
            Gain.TabIndex = 3;
            Gain.Text = "Gain";
            Gain.UseVisualStyleBackColor = true;

            ComboBoxGainType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ComboBoxGainType.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxGainType.FormattingEnabled = true;
            ComboBoxGainType.Items.AddRange(new object[] {"Amplitude", "Power"});
            ComboBoxGainType.Location = new Point(676, 53);
            ComboBoxGainType.Name = "ComboBoxGainType";
            ComboBoxGainType.Size = new Size(75, 21);
            ComboBoxGainType.TabIndex = 1;
            ComboBoxGainType.SelectionChangeCommitted += ComboBoxGainType_SelectionChangeCommitted;

            sliderdbGain.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderdbGain.Location = new Point(5, 347);
            sliderdbGain.Name = "sliderdbGain";
            sliderdbGain.Size = new Size(816, 110);
            sliderdbGain.TabIndex = 4;

            sliderOutput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderOutput.Location = new Point(5, 117);
            sliderOutput.Name = "sliderOutput";
            sliderOutput.Size = new Size(816, 110);
            sliderOutput.TabIndex = 2;

            sliderLinearGain.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderLinearGain.Location = new Point(5, 232);
            sliderLinearGain.Name = "sliderLinearGain";
            sliderLinearGain.Size = new Size(816, 110);
            sliderLinearGain.TabIndex = 3;

            sliderInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderInput.Location = new Point(5, 2);
            sliderInput.Name = "sliderInput";
            sliderInput.Size = new Size(816, 110);
            sliderInput.TabIndex = 0;

            #endregion

            #region tab Error

            Error.Controls.Add(ComboBoxErrorType);
            Error.Controls.Add(sliderdbError);
            Error.Controls.Add(sliderDefectiveValue);
            Error.Controls.Add(sliderPercentError);
            Error.Controls.Add(sliderTrueValue);
            Error.ImageIndex = 6;
            Error.Location = new Point(4, 29);
            Error.Name = "Error";
            Error.Padding = new Padding(3);
            Error.Size = new Size(828, 464);
            Error.TabIndex = 4;
            Error.Text = "Error";
            Error.UseVisualStyleBackColor = true;

            ComboBoxErrorType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            ComboBoxErrorType.DropDownStyle = ComboBoxStyle.DropDownList;
            ComboBoxErrorType.FormattingEnabled = true;
            ComboBoxErrorType.Items.AddRange(new object[] {"Amplitude", "Power"});
            ComboBoxErrorType.Location = new Point(676, 53);
            ComboBoxErrorType.Name = "ComboBoxErrorType";
            ComboBoxErrorType.Size = new Size(75, 21);
            ComboBoxErrorType.TabIndex = 1;
            ComboBoxErrorType.SelectionChangeCommitted += ComboBoxErrorType_SelectionChangeCommitted;

            sliderdbError.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderdbError.Location = new Point(5, 347);
            sliderdbError.Name = "sliderdbError";
            sliderdbError.Size = new Size(816, 110);
            sliderdbError.TabIndex = 4;

            sliderDefectiveValue.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderDefectiveValue.Location = new Point(5, 117);
            sliderDefectiveValue.Name = "sliderDefectiveValue";
            sliderDefectiveValue.Size = new Size(816, 110);
            sliderDefectiveValue.TabIndex = 2;

            sliderPercentError.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderPercentError.Location = new Point(5, 232);
            sliderPercentError.Name = "sliderPercentError";
            sliderPercentError.Size = new Size(816, 110);
            sliderPercentError.TabIndex = 3;

            sliderTrueValue.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            sliderTrueValue.Location = new Point(5, 2);
            sliderTrueValue.Name = "sliderTrueValue";
            sliderTrueValue.Size = new Size(816, 110);
            sliderTrueValue.TabIndex = 0;

            #endregion

            #region tab Units Conversion

            UnitsConversion.Controls.Add(tableLayoutPanel2);
            UnitsConversion.ImageIndex = 7;
            UnitsConversion.Location = new Point(4, 29);
            UnitsConversion.Name = "UnitsConversion";
            UnitsConversion.Padding = new Padding(3);
            UnitsConversion.Size = new Size(828, 464);
            UnitsConversion.TabIndex = 7;
            UnitsConversion.Text = "Units Conversion";
            UnitsConversion.UseVisualStyleBackColor = true;

            tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(conversionBoxVelocity, 1, 1);
            tableLayoutPanel2.Controls.Add(conversionBoxTransducerSensitivity, 0, 1);
            tableLayoutPanel2.Controls.Add(conversionBoxAcceleration, 1, 0);
            tableLayoutPanel2.Controls.Add(conversionBoxForce, 0, 0);
            tableLayoutPanel2.Controls.Add(conversionBoxDisplacement, 1, 2);
            tableLayoutPanel2.Controls.Add(conversionBoxWeight, 0, 2);
            tableLayoutPanel2.Location = new Point(1, 2);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Size = new Size(821, 456);
            tableLayoutPanel2.TabIndex = 1;

            conversionBoxVelocity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            conversionBoxVelocity.Location = new Point(413, 117);
            conversionBoxVelocity.Margin = new Padding(3, 3, 0, 0);
            conversionBoxVelocity.Name = "conversionBoxVelocity";
            conversionBoxVelocity.Size = new Size(408, 111);
            conversionBoxVelocity.TabIndex = 3;

            conversionBoxTransducerSensitivity.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            conversionBoxTransducerSensitivity.Location = new Point(3, 117);
            conversionBoxTransducerSensitivity.Margin = new Padding(3, 3, 0, 0);
            conversionBoxTransducerSensitivity.Name = "conversionBoxTransducerSensitivity";
            conversionBoxTransducerSensitivity.Size = new Size(407, 111);
            conversionBoxTransducerSensitivity.TabIndex = 2;

            conversionBoxAcceleration.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            conversionBoxAcceleration.Location = new Point(413, 3);
            conversionBoxAcceleration.Margin = new Padding(3, 3, 0, 0);
            conversionBoxAcceleration.Name = "conversionBoxAcceleration";
            conversionBoxAcceleration.Size = new Size(408, 111);
            conversionBoxAcceleration.TabIndex = 1;

            conversionBoxForce.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            conversionBoxForce.Location = new Point(3, 3);
            conversionBoxForce.Margin = new Padding(3, 3, 0, 0);
            conversionBoxForce.Name = "conversionBoxForce";
            conversionBoxForce.Size = new Size(407, 111);
            conversionBoxForce.TabIndex = 0;

            conversionBoxDisplacement.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            conversionBoxDisplacement.Location = new Point(413, 231);
            conversionBoxDisplacement.Margin = new Padding(3, 3, 0, 0);
            conversionBoxDisplacement.Name = "conversionBoxDisplacement";
            conversionBoxDisplacement.Size = new Size(408, 111);
            conversionBoxDisplacement.TabIndex = 4;

            conversionBoxWeight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            conversionBoxWeight.Location = new Point(3, 231);
            conversionBoxWeight.Margin = new Padding(3, 3, 0, 0);
            conversionBoxWeight.Name = "conversionBoxWeight";
            conversionBoxWeight.Size = new Size(407, 111);
            conversionBoxWeight.TabIndex = 5;

            #endregion

            #region tab PSD->FDS

            PSDFDS.Controls.Add(dataGridViewFDS);
            PSDFDS.Controls.Add(TextBoxB);
            PSDFDS.Controls.Add(TextBoxT);
            PSDFDS.Controls.Add(TextBoxQ);
            PSDFDS.Controls.Add(label12);
            PSDFDS.Controls.Add(label11);
            PSDFDS.Controls.Add(label10);
            PSDFDS.Controls.Add(chartFDS);
            PSDFDS.Location = new Point(4, 29);
            PSDFDS.Name = "PSDFDS";
            PSDFDS.Padding = new Padding(3);
            PSDFDS.Size = new Size(828, 464);
            PSDFDS.TabIndex = 9;
            PSDFDS.Text = "PSD->FDS";
            PSDFDS.UseVisualStyleBackColor = true;

            dataGridViewFDS.AllowUserToResizeColumns = false;
            dataGridViewFDS.AllowUserToResizeRows = false;
            dataGridViewFDS.BackgroundColor = Color.White;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dataGridViewFDS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewFDS.ColumnHeadersHeight = 25;
            dataGridViewFDS.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewFDS.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            dataGridViewFDS.DefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewFDS.Location = new Point(581, 24);
            dataGridViewFDS.Name = "dataGridViewFDS";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Control;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
            dataGridViewFDS.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dataGridViewFDS.RowHeadersVisible = false;
            dataGridViewFDS.ScrollBars = ScrollBars.Vertical;
            dataGridViewFDS.Size = new Size(223, 167);
            dataGridViewFDS.TabIndex = 15;
            dataGridViewFDS.CellContentClick += DataGridViewFDS_CellContentClick;
            dataGridViewFDS.CellValidated += DataGridViewPSD_CellValidated;
            dataGridViewFDS.CellValidating += DataGridViewPSD_CellValidating;
            dataGridViewFDS.RowEnter += DataGridViewPSD_RowEnter;

            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewTextBoxColumn1.HeaderText = "Frequency [Hz]";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn1.Width = 110;

            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle10;
            dataGridViewTextBoxColumn2.HeaderText = "PSD [g²/Hz]";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn2.Width = 110;

            TextBoxB.Location = new Point(342, 402);
            TextBoxB.Name = "TextBoxB";
            TextBoxB.Size = new Size(100, 20);
            TextBoxB.TabIndex = 14;
            TextBoxB.TextChanged += TextBoxB_TextChanged;

            TextBoxT.Location = new Point(183, 402);
            TextBoxT.Name = "TextBoxT";
            TextBoxT.Size = new Size(100, 20);
            TextBoxT.TabIndex = 13;
            TextBoxT.TextChanged += TextBoxT_TextChanged;

            TextBoxQ.Location = new Point(36, 405);
            TextBoxQ.Name = "TextBoxQ";
            TextBoxQ.Size = new Size(100, 20);
            TextBoxQ.TabIndex = 12;
            TextBoxQ.TextChanged += TextBoxQ_TextChanged;

            label12.AutoSize = true;
            label12.Location = new Point(349, 379);
            label12.Name = "label12";
            label12.Size = new Size(84, 13);
            label12.TabIndex = 11;
            label12.Text = "b (Basquin Slop)";

            label11.AutoSize = true;
            label11.Location = new Point(193, 379);
            label11.Name = "label11";
            label11.Size = new Size(77, 13);
            label11.TabIndex = 10;
            label11.Text = "T (Duration [s])";

            label10.AutoSize = true;
            label10.Location = new Point(33, 379);
            label10.Name = "label10";
            label10.Size = new Size(89, 13);
            label10.TabIndex = 9;
            label10.Text = "Q (Quality Factor)";

            chartArea2.Name = "ChartArea1";
            chartFDS.ChartAreas.Add(chartArea2);
            legend1.Name = "Legend1";
            chartFDS.Legends.Add(legend1);
            chartFDS.Location = new Point(23, 24);
            chartFDS.Name = "chartFDS";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "FDS";
            chartFDS.Series.Add(series2);
            chartFDS.Size = new Size(530, 319);
            chartFDS.TabIndex = 0;
            chartFDS.Text = "FDS";

            #endregion

            #region image list, menu and status bar

            imageListMain.ImageStream = (ImageListStreamer) resources.GetObject("imageListMain.ImageStream");
            imageListMain.TransparentColor = Color.Transparent;
            imageListMain.Images.SetKeyName(0, "1_sine.png");
            imageListMain.Images.SetKeyName(1, "2_PSD.png");
            imageListMain.Images.SetKeyName(2, "3_RMS-PSD.png");
            imageListMain.Images.SetKeyName(3, "4_Shock.png");
            imageListMain.Images.SetKeyName(4, "5_Force.png");
            imageListMain.Images.SetKeyName(5, "6_Gain.png");
            imageListMain.Images.SetKeyName(6, "7_Error.png");
            imageListMain.Images.SetKeyName(7, "8_Units.png");
            imageListMain.Images.SetKeyName(8, "9_sweep.png");

            richTextBox1.BackColor = SystemColors.Control;
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.Location = new Point(82, 536);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.Size = new Size(96, 15);
            richTextBox1.TabIndex = 1;
            richTextBox1.TabStop = false;
            richTextBox1.Text = "www.alvato.example";
            richTextBox1.LinkClicked += RichTextBox1_LinkClicked;

            menuStrip.Dock = DockStyle.None;
            menuStrip.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip.Items.AddRange(new ToolStripItem[] {menuToolStripMenuItem, helpToolStripMenuItem});
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(87, 24);
            menuStrip.TabIndex = 0;
            menuStrip.Text = "menuStrip2";

            menuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {exitToolStripMenuItem});
            menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            menuToolStripMenuItem.Size = new Size(35, 20);
            menuToolStripMenuItem.Text = "File";

            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.F4;
            exitToolStripMenuItem.Size = new Size(128, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;

            helpToolStripMenuItem.AutoSize = false;
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                toolStripMenuItem1, toolStripSeparator1, wwwalvatocomToolStripMenuItem,
                revisionHistoryToolStripMenuItem, aboutToolStripMenuItem
            });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new Size(44, 20);
            helpToolStripMenuItem.Text = "Help";

            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.ShortcutKeys = Keys.F1;
            toolStripMenuItem1.Size = new Size(185, 22);
            toolStripMenuItem1.Text = "Help";
            toolStripMenuItem1.Click += OpenHelpFile;

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(182, 6);

            wwwalvatocomToolStripMenuItem.Name = "wwwalvatocomToolStripMenuItem";
            wwwalvatocomToolStripMenuItem.ShortcutKeys = Keys.F2;
            wwwalvatocomToolStripMenuItem.Size = new Size(185, 22);
            wwwalvatocomToolStripMenuItem.Text = "www.alvato.example";
            wwwalvatocomToolStripMenuItem.Click += OpenCALDAZAHomepage;

            revisionHistoryToolStripMenuItem.Name = "revisionHistoryToolStripMenuItem";
            revisionHistoryToolStripMenuItem.Size = new Size(185, 22);
            revisionHistoryToolStripMenuItem.Text = "Revision history";
            revisionHistoryToolStripMenuItem.Click += RevisionHistoryToolStripMenuItem_Click;

            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.F1;
            aboutToolStripMenuItem.Size = new Size(185, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;

            timerMain.Enabled = true;
            timerMain.Interval = 1000;
            timerMain.Tick += TimerMain_Tick;

            timeBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            timeBox.BackColor = SystemColors.Control;
            timeBox.Enabled = false;
            timeBox.Font = new Font("Microsoft Sans Serif", 8.25F);
            timeBox.Location = new Point(769, 533);
            timeBox.Name = "timeBox";
            timeBox.Size = new Size(75, 20);
            timeBox.TabIndex = 2;
            timeBox.TextAlign = HorizontalAlignment.Center;

            dateBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dateBox.BackColor = SystemColors.Control;
            dateBox.Enabled = false;
            dateBox.Font = new Font("Microsoft Sans Serif", 8.25F);
            dateBox.Location = new Point(688, 533);
            dateBox.Name = "dateBox";
            dateBox.Size = new Size(75, 20);
            dateBox.TabIndex = 3;
            dateBox.TextAlign = HorizontalAlignment.Center;

            textBoxCALDAZA.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBoxCALDAZA.BackColor = SystemColors.Control;
            textBoxCALDAZA.Enabled = false;
            textBoxCALDAZA.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxCALDAZA.Location = new Point(255, 533);
            textBoxCALDAZA.Name = "textBoxCALDAZA";
            textBoxCALDAZA.Size = new Size(427, 20);
            textBoxCALDAZA.TabIndex = 4;
            textBoxCALDAZA.TextAlign = HorizontalAlignment.Center;

            textBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            textBox2.BackColor = SystemColors.Control;
            textBox2.Enabled = false;
            textBox2.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBox2.Location = new Point(12, 533);
            textBox2.Name = "textBox2";
            textBox2.Size = new Size(237, 20);
            textBox2.TabIndex = 5;
            textBox2.TabStop = false;
            textBox2.TextAlign = HorizontalAlignment.Center;

            ContextMenuGrid.Items.AddRange(new ToolStripItem[] {DeleteRow, DeleteAllRows});
            ContextMenuGrid.Name = "contextMenuStrip1";
            ContextMenuGrid.Size = new Size(156, 48);

            DeleteRow.Name = "DeleteRow";
            DeleteRow.Size = new Size(155, 22);
            DeleteRow.Text = "Delete Row";
            DeleteRow.Click += DeleteRow_Click;

            DeleteAllRows.Name = "DeleteAllRows";
            DeleteAllRows.Size = new Size(155, 22);
            DeleteAllRows.Text = "Delete All Rows";
            DeleteAllRows.Click += DeleteAllRows_Click;

            labelDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labelDate.Location = new Point(691, 534);
            labelDate.Name = "labelDate";
            labelDate.Size = new Size(71, 16);
            labelDate.TabIndex = 9;
            labelDate.Text = "Date";
            labelDate.TextAlign = ContentAlignment.MiddleCenter;

            labelTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            labelTime.Location = new Point(771, 534);
            labelTime.Name = "labelTime";
            labelTime.Size = new Size(71, 16);
            labelTime.TabIndex = 10;
            labelTime.Text = "Time";
            labelTime.TextAlign = ContentAlignment.MiddleCenter;

            labelCALDAZA.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelCALDAZA.Location = new Point(257, 534);
            labelCALDAZA.Name = "labelCALDAZA";
            labelCALDAZA.Size = new Size(423, 16);
            labelCALDAZA.TabIndex = 11;
            labelCALDAZA.Text = "brinolin  -  test and measurement solutions";
            labelCALDAZA.TextAlign = ContentAlignment.MiddleCenter;

            userControl11.Location = new Point(5, 5);
            userControl11.Name = "userControl11";
            userControl11.Size = new Size(770, 176);
            userControl11.TabIndex = 0;

            #endregion

            #region form

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(860, 561);
            Controls.Add(labelCALDAZA);
            Controls.Add(labelTime);
            Controls.Add(labelDate);
            Controls.Add(textBoxCALDAZA);
            Controls.Add(richTextBox1);
            Controls.Add(dateBox);
            Controls.Add(textBox2);
            Controls.Add(timeBox);
            Controls.Add(tabControlMain);
            Controls.Add(menuStrip);
            Icon = (Icon) resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximumSize = new Size(2000, 600);
            MinimumSize = new Size(800, 600);
            Name = "MainWindow";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "brinolin - VibSlideRule";
            SizeChanged += MainWindow_SizeChanged;

            #endregion

            tabControlMain.ResumeLayout(false);
            SinusoidalMotion.ResumeLayout(false);
            groupBoxMotion.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ((ISupportInitialize) pictureBox1).EndInit();
            ((ISupportInitialize) pictureBox2).EndInit();
            Sweep.ResumeLayout(false);
            Sweep.PerformLayout();
            tableLayoutPanelSweep.ResumeLayout(false);
            groupBoxParameters.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            groupBoxFStart.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            groupBoxFStop.ResumeLayout(false);
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            groupBoxType.ResumeLayout(false);
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            groupBoxRate.ResumeLayout(false);
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            groupBoxSweepResults.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            groupBoxCycles.ResumeLayout(false);
            tableLayoutPanel13.ResumeLayout(false);
            tableLayoutPanel13.PerformLayout();
            groupBoxTime.ResumeLayout(false);
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            PSDSpectrum.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBoxPSDAxis.ResumeLayout(false);
            groupBoxPSDAxis.PerformLayout();
            groupBoxFAxis.ResumeLayout(false);
            groupBoxFAxis.PerformLayout();
            ((ISupportInitialize) chartPSD).EndInit();
            groupBoxPSD.ResumeLayout(false);
            ((ISupportInitialize) dataGridViewPSD).EndInit();
            groupBoxMass.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            groupBoxResult.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            PSDRMS.ResumeLayout(false);
            Shock.ResumeLayout(false);
            groupBoxPulseType.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize) pictureBox5).EndInit();
            ((ISupportInitialize) pictureBox3).EndInit();
            ((ISupportInitialize) pictureBox6).EndInit();
            ((ISupportInitialize) pictureBox4).EndInit();
            ForceMoment.ResumeLayout(false);
            Gain.ResumeLayout(false);
            Error.ResumeLayout(false);
            UnitsConversion.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            PSDFDS.ResumeLayout(false);
            PSDFDS.PerformLayout();
            ((ISupportInitialize) dataGridViewFDS).EndInit();
            ((ISupportInitialize) chartFDS).EndInit();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ContextMenuGrid.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
