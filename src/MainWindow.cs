/*
 * Sets up the main form. The constructor fills a six-by-four grid of Slider controls, one row per
 * calculator page, giving each slider a title, limits, a starting value and event handlers. It
 * then types and binds the PSD data table that the sweep and FDS code reads, fills the mass boxes
 * from the mass fields, and initialises the unit conversion boxes. The constants are shared with
 * the other partial file: DefaultOctaveResolution sets the point spacing of the fatigue damage
 * spectrum. CreateParams switches on composited painting for the whole window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace VibSlideRule
{
	/// <summary>
	/// Main class of the application.
	/// </summary>
	public partial class MainWindow : Form
	{
		/// <summary>
		/// Standard gravity in m/s². Its reciprocal is the factor for the RMS slider and for the
		/// acceleration conversion box (m/s² to g).
		/// </summary>
		private const double Gravity = 9.80665;
		/// <summary>
		/// Equals Gravity squared, since 9.80665² ≈ 96.1704. Its reciprocal is the factor for the
		/// PSD slider, turning acceleration squared per hertz into g²/Hz.
		/// </summary>
		private const double G2 = 96.17038422249999;
		/// <summary>
		/// Inches per metre. The velocity box uses it as is; the displacement box divides it by
		/// 1000 because that box works in millimetres.
		/// </summary>
		private const double MetersToInch = 39.3700787;
		private const double PoundToKg = 0.45359237;
		/// <summary>
		/// GetOctaveResolution returns this value, and CalculateFDS passes it to FrequencyList as
		/// points per octave. Neighbouring frequencies then differ by a factor of 2^(1/48) ≈
		/// 1.0145. A table spanning 10 to 1000 Hz is widened to 5 to 2000 Hz, which gives about 48
		/// × log2(400) ≈ 415 generated frequencies before the table's own frequencies are merged
		/// in.
		/// </summary>
		private const int DefaultOctaveResolution = 48;
		private ConversionBox conversionBoxAcceleration;

		private ConversionBox conversionBoxDisplacement;

		//Instances for easy acces for each widget on the different sliders
		public Slider[,] sliderCollection;
		private ConversionBox conversionBoxForce;
		private ConversionBox conversionBoxTransducerSensitivity;

		private ConversionBox conversionBoxVelocity;
		private ConversionBox conversionBoxWeight;

		public  Process     p                     = new Process();
		/// <summary>
		/// Re-entrancy guard for the four Lin/Log axis radio handlers. The outer handler sets it,
		/// then mirrors its state into the partner button. The partner's CheckedChanged sees it
		/// already set and returns without redrawing. Only the outer handler clears it and calls
		/// UpdateChart, so one user click gives one redraw.
		/// </summary>
		public  bool        changingCheckboxes;
		/// <summary>
		/// Masses in kilograms. Together with shakerMasskg and specimenMasskg they give
		/// overallMasskg and fill the mass boxes on the PSD page.
		/// </summary>
		private double      expanderMasskg        = 5;
		/// <summary>
		/// Frequency/PSD pairs shown and edited in dataGridViewPSD. CalculateFDS and
		/// TryGetFrequencyLimitsFromTable read Rows directly, not the sorted DefaultView, so they
		/// see rows in insertion order; this is why CalculateFDS orders the rows by frequency
		/// itself.
		/// </summary>
		private readonly DataTable     dtPSD = new DataTable();
		/// <summary>
		/// Begins with nine entries, but the constructor replaces it with six entries, one per row
		/// of sliderCollection, each set to -1.
		/// </summary>
		public int[]      fixedSlider       = new int[9];

		/// <summary>
		/// Per-page history of the sliders the user last focused. The constructor also replaces
		/// these three arrays with six-entry versions.
		/// </summary>
		public int[] lastSlider = new int[9];
		public int[] secondToLastSlider = new int[9];
		public int[] thirdToLastSlider = new int[9];
		public int[] currentFixedSlider = new int[9];
		private double      shakerMasskg   = 10;
		public string  calcString = "01";

		/// <summary>
		/// Derived from the three other masses rather than typed in; the constructor sets it to
		/// their sum.
		/// </summary>
		private double overallMasskg;
		private double      specimenMasskg = 10;

		/// <summary>
		/// Disposed by the Dispose override in the sweep/FDS partial file when disposing is true.
		/// </summary>
		private IContainer components;
		private TabPage SinusoidalMotion;
		private TabPage PSDRMS;
		private MenuStrip menuStrip;
		private ToolStripMenuItem menuToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private Timer timerMain;
		private TextBox timeBox;
		private TextBox dateBox;
		private TabPage Shock;
		private TextBox textBoxCALDAZA;
		private TextBox textBox2;
		private RichTextBox richTextBox1;
		private ToolStripMenuItem exitToolStripMenuItem;
		private Slider userControl11;
		private Slider sliderDisplacement;
		private Slider sliderAcceleration;
		private Slider sliderVelocity;
		private Slider sliderFrequency;
		private ComboBox ComboAccelerationUnit;
		private ComboBox ComboDisplacementUnit;
		private ComboBox ComboVelocityUnit;
		private ComboBox ComboRMSUnit;
		private ComboBox ComboPSDUnit;
		private Slider sliderRMS;
		private Slider sliderPSD;
		private Slider sliderFmin;
		private Slider sliderFmax;
		private ToolStripMenuItem wwwalvatocomToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private TabPage Gain;
		private TabPage Error;
		private Slider sliderPulseVelocity;
		private Slider sliderPulseWidth;
		private Slider sliderPulseAcceleration;
		private Slider sliderdbGain;
		private Slider sliderOutput;
		private Slider sliderLinearGain;
		private Slider sliderInput;
		private Slider sliderdbError;
		private Slider sliderDefectiveValue;
		private Slider sliderPercentError;
		private Slider sliderTrueValue;
		private ComboBox ComboBoxGainType;
		private ComboBox ComboBoxErrorType;
		private ComboBox comboBoxPulseVeloUnit;
		private ComboBox comboBoxPulseAccUnit;
		private Slider sliderLeadingEdge;
		private Slider sliderTrailingEdge;
		private TabPage ForceMoment;
		private Slider sliderDistance;
		private Slider sliderMoment;
		private Slider sliderForce;
		private ComboBox comboForceUnit;
		private ComboBox comboMomentUnit;
		private ComboBox comboDistanceUnit;
		private TabPage PSDSpectrum;
		private TabPage UnitsConversion;
		private TableLayoutPanel tableLayoutPanel2;
		private Chart chartPSD;
		private Button buttonClear;
		private DataGridView dataGridViewPSD;
		private Button buttonRestore;
		private ContextMenuStrip ContextMenuGrid;
		private ToolStripMenuItem DeleteRow;
		private ToolStripMenuItem DeleteAllRows;
		private GroupBox groupBoxResult;
		private TableLayoutPanel tableLayoutPanel3;
		private Label label13;
		private Label label14;
		private Label label5;
		private Label label3;
		private Label label4;
		private Label label6;
		private Label label2;
		private Label label7;
		private Label label8;
		private GroupBox groupBoxMass;
		private TableLayoutPanel tableLayoutPanel4;
		private Label labelARMS;
		private Label labelAPeak;
		private Label labelVPeak;
		private Label labelSRMS;
		private Label labelSPeak;
		private Label labelFRMS;
		private Label labelFPeak;
		private Label labelVRMS;
		private GroupBox groupBoxPSD;
		private GroupBox groupBox1;
		private Label labelShakerMassUnit;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label labelExpanderMassUnit;
		private Label labelSpecimenMassUnit;
		private Label labelOverallMassUnit;
		private TextBox textBoxOverallMass;
		private TextBox textBoxShakerMass;
		private TextBox textBoxExpanderMass;
		private TextBox textBoxSpecimenMass;
		private Label labelDate;
		private Label labelTime;
		private Label labelCALDAZA;
		private ComboBox comboBoxPSDForceUnit;
		private ComboBox comboBoxPSDDispUnit;
		private ComboBox comboBoxPSDVeloUnit;
		private ComboBox comboBoxPSDAccUnit;
		private ComboBox comboBoxPSDMassUnit;
		private GroupBox groupBoxFAxis;
		private RadioButton radioButtonFLin;
		private RadioButton radioButtonFLog;
		private GroupBox groupBoxPSDAxis;
		private RadioButton radioButtonPSDLin;
		private RadioButton radioButtonPSDLog;
		private Button buttonExport;
		private RadioButton radioButtonRotational;
		private GroupBox groupBoxMotion;
		private TableLayoutPanel tableLayoutPanel5;
		private RadioButton radioButtonTranslational;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private ImageList imageListMain;
		private GroupBox groupBoxPulseType;
		private TableLayoutPanel tableLayoutPanel1;
		private PictureBox pictureBox3;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private PictureBox pictureBox4;
		private RadioButton radioButtonHalfSine;
		private RadioButton radioButtonSawTooth;
		private RadioButton radioButtonRectangle;
		private RadioButton radioButtonTrapezoid;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem revisionHistoryToolStripMenuItem;
		private ComboBox comboBoxPSDUnit;
		private DataGridViewTextBoxColumn columnFrequency;
		private DataGridViewTextBoxColumn ColumnPSD;
		private TabPage Sweep;
		private TableLayoutPanel tableLayoutPanelSweep;
		private GroupBox groupBoxParameters;
		private GroupBox groupBoxSweepResults;
		private TableLayoutPanel tableLayoutPanel6;
		private Label labelFStopUnit;
		private Label labelFStartUnit;
		private TableLayoutPanel tableLayoutPanel7;
		private TextBox textBoxCycles;
		private TextBox textBoxDuration;
		private Label labelLogUnit;
		private GroupBox groupBoxCycles;
		private GroupBox groupBoxTime;
		private GroupBox groupBoxFStart;
		private TableLayoutPanel tableLayoutPanel8;
		private GroupBox groupBoxFStop;
		private TableLayoutPanel tableLayoutPanel9;
		private GroupBox groupBoxType;
		private TableLayoutPanel tableLayoutPanel10;
		private GroupBox groupBoxRate;
		private TableLayoutPanel tableLayoutPanel11;
		private TableLayoutPanel tableLayoutPanel13;
		private TableLayoutPanel tableLayoutPanel12;
		private RadioButton radioButtonSweepTypeLin;
		private RadioButton radioButtonSweepTypeLog;
		private NumbersTextBox numbersTextBoxFStart;
		private NumbersTextBox numbersTextBoxFStop;
		private NumbersTextBox numbersTextBoxSweepRate;
		private Label label9;
		private Label label1;
		private TabPage PSDFDS;
		private TabControl tabControlMain;
		private Chart chartFDS;
		private Label label12;
		private Label label11;
		private Label label10;
		private TextBox TextBoxQ;
		private TextBox TextBoxB;
		private TextBox TextBoxT;
		private DataGridView dataGridViewFDS;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;

		public MainWindow()
		{
			// Must come first: every designer control used below, from the sliders to dtPSD's
			// grid, does not exist until this runs.
			InitializeComponent();

			Load += new EventHandler(MainWindow_Load);
			Text = "brinolin - VibSlideRule " + Application.ProductVersion.Remove(5);

			//initial variable definition


			sliderCollection       = new Slider[6, 4];
			labelTime.Text         = DateTime.Now.ToLongTimeString();
			labelDate.Text         = DateTime.Now.ToShortDateString();
			// On each page the three history arrays hold a different order of slider indices 0 to
			// 2. For example, page 0 is last 0, second 1, third 2, and page 1 is last 2, second 1,
			// third 0.
			lastSlider             = new[] { 0, 2, 0, 0, 0, 0 }; //defines the last slider focused by the user
			secondToLastSlider     = new[] { 1, 1, 1, 1, 1, 1 };
			thirdToLastSlider      = new[] { 2, 0, 2, 2, 2, 2 };
			fixedSlider            = new[] { -1, -1, -1, -1, -1, -1 };

			sliderCollection[0, 0] = sliderFrequency; //assigns widget groups to sliders
			sliderCollection[0, 1] = sliderAcceleration;
			sliderCollection[0, 2] = sliderVelocity;
			sliderCollection[0, 3] = sliderDisplacement;

			// The last two arguments of SetTitle are the slider's column and row in
			// sliderCollection; the edge sliders on the pulse page use column 3 and 4.
			sliderCollection[0, 0].SetTitle("Frequency [Hz]", 0, 0); //sets title
			sliderCollection[0, 1].SetTitle("Acceleration", 1, 0);
			sliderCollection[0, 2].SetTitle("Velocity",     2, 0);
			sliderCollection[0, 3].SetTitle("Displacement", 3, 0);

			sliderCollection[0, 0].SetLimits(1,      100000,  1,       false); //sets limits
			sliderCollection[0, 1].SetLimits(0.01,   1000,    1,       false);
		   sliderCollection[0, 2].SetLimits(0.0001, 10,      1,       false);
		   sliderCollection[0, 3].SetLimits(0.001,  100,     1000,    false);

			// Starting values follow the sinusoidal relations v = a/(2πf) and d = a/(2πf)². With f
			// = 50 and a = 10 this gives v ≈ 0.0318 and d ≈ 1.01e-4. The code reads realValue back
			// after SetValue, so the derived values use what the sliders actually stored.
			sliderCollection[0, 0].SetValue(50); //sets values
			sliderCollection[0, 1].SetValue(10);
			sliderCollection[0, 2].SetValue(sliderCollection[0, 1].realValue / (2 * Math.PI * sliderCollection[0, 0].realValue));
			sliderCollection[0, 3].SetValue(sliderCollection[0, 1].realValue / (2 * Math.PI * sliderCollection[0, 0].realValue) / (2 * Math.PI * sliderCollection[0, 0].realValue));

			ComboAccelerationUnit.SelectedIndex = 0;
			ComboVelocityUnit.SelectedIndex     = 0;
			ComboDisplacementUnit.SelectedIndex = 0;

			// Connects every slider on the page to the shared value and fix handlers, so one pair
			// of methods serves all pages, told apart by the indices given in SetTitle.
			for (int i = 0; i < sliderCollection.GetLength(1); i++)
			{
				sliderCollection[0, i].ValueChanged += Slider_trackBarValueChanged;
				sliderCollection[0, i].ClickFixed   += Slider_ChangeFixed;
			}


			//setting for the second tab page
			sliderCollection[1, 0] = sliderFmin;
			sliderCollection[1, 1] = sliderFmax;
			sliderCollection[1, 2] = sliderPSD;
			sliderCollection[1, 3] = sliderRMS;

			sliderCollection[1, 0].SetTitle("Lower Frequency [Hz]", 0, 1);
			sliderCollection[1, 1].SetTitle("Upper Frequency [Hz]", 1, 1);
			sliderCollection[1, 2].SetTitle(@"PSD", 2, 1);
			sliderCollection[1, 3].SetTitle("RMS", 3, 1);

			sliderCollection[1, 0].SetLimits(1,     100000,  1,      false);
			sliderCollection[1, 1].SetLimits(1,     100000,  1,      false);
			sliderCollection[1, 2].SetLimits(0.00001, 10,      1 / G2, false);
			sliderCollection[1, 3].SetLimits(0.01,  1000,    1 / Gravity,     false);

			sliderCollection[1, 0].SetValue(10);
			sliderCollection[1, 1].SetValue(1000);
			// The starting PSD equals G2/100, which is 0.01 once the 1/G2 slider factor is
			// applied.
			sliderCollection[1, 2].SetValue(0.9617038422249999);
			// RMS of a flat PSD is sqrt(PSD × bandwidth). Here that is sqrt(0.9617 × (1000 − 10))
			// ≈ 30.86.
			sliderCollection[1, 3].SetValue(Math.Sqrt(sliderCollection[1, 2].realValue * (sliderCollection[1, 1].realValue - sliderCollection[1, 0].realValue)));

			ComboPSDUnit.SelectedIndex = 0;
			ComboRMSUnit.SelectedIndex = 0;

			for (int i = 0; i < sliderCollection.GetLength(1); i++)
			{
				sliderCollection[1, i].ValueChanged += Slider_trackBarValueChanged;
				sliderCollection[1, i].ClickFixed   += Slider_ChangeFixed;
			}


			//settings for the third tab page
			sliderCollection[2, 0] = sliderPulseWidth;
			sliderCollection[2, 1] = sliderPulseAcceleration;
			sliderCollection[2, 2] = sliderPulseVelocity;
			// The pulse page has only three linked sliders. A new, unshown Slider fills slot 3 so
			// that the array has no null entry, and the handler loop below runs only to index 2,
			// so this placeholder gets no handlers.
			sliderCollection[2, 3] = new Slider();

			// The edge sliders stay outside sliderCollection. Their checkboxes are hidden and they
			// get only ValueChanged, never ClickFixed, so they take no part in the fixed-slider
			// logic.
			sliderLeadingEdge.HideCheckBox();
			sliderLeadingEdge.SmallGroupBox();
			sliderTrailingEdge.HideCheckBox();
			sliderTrailingEdge.SmallGroupBox();

			sliderCollection[2, 0].SetTitle("Pulse width [ms]",         0, 2);
			sliderCollection[2, 1].SetTitle("Peak Acceleration",        1, 2);
			sliderCollection[2, 2].SetTitle("Velocity Change",          2, 2);
			sliderLeadingEdge.SetTitle("Leading edge [ms]",             3, 2);
			sliderTrailingEdge.SetTitle("Trailing edge [ms]",           4, 2);

			sliderCollection[2, 0].SetLimits(0.1,  1000,   1000, false);
			sliderCollection[2, 1].SetLimits(0.1,  100000, 1,    false);
			sliderCollection[2, 2].SetLimits(0.01, 100,    1,    false);

			sliderCollection[2, 0].SetValue(0.01);
			sliderCollection[2, 1].SetValue(100);
			// Half-sine velocity change is width × peak × 2/π: 0.01 × 100 × 2/π ≈ 0.637.
			sliderCollection[2, 2].SetValue(sliderCollection[2, 0].realValue * sliderCollection[2, 1].realValue * 2 / Math.PI);
			sliderLeadingEdge.SetValue(0.001);
			sliderTrailingEdge.SetValue(0.001);

			// These limits are set after the pulse width value so that the edge maximum equals the
			// width in milliseconds, e.g. 0.01 × 1000 = 10.
			sliderLeadingEdge.SetLimits(0.1, sliderCollection[2, 0].realValue * 1000,  1000, false);
			sliderTrailingEdge.SetLimits(0.1, sliderCollection[2, 0].realValue * 1000, 1000, false);

			sliderLeadingEdge.Hide();
			sliderTrailingEdge.Hide();

			comboBoxPulseAccUnit.SelectedIndex  = 0;
			comboBoxPulseVeloUnit.SelectedIndex = 0;

			for (int i = 0; i < 3; i++)
			{
				sliderCollection[2, i].ValueChanged += Slider_trackBarValueChanged;
				sliderCollection[2, i].ClickFixed   += Slider_ChangeFixed;
			}

			sliderLeadingEdge.ValueChanged  += Slider_trackBarValueChanged;
			sliderTrailingEdge.ValueChanged += Slider_trackBarValueChanged;


			//settings for forth tab page
			sliderCollection[3, 0] = sliderInput;
			sliderCollection[3, 1] = sliderOutput;
			sliderCollection[3, 2] = sliderLinearGain;
			sliderCollection[3, 3] = sliderdbGain;

			sliderCollection[3, 0].SetTitle("Input value",           0, 3);
			sliderCollection[3, 1].SetTitle("Output value",          1, 3);
			sliderCollection[3, 2].SetTitle("Output/Input-gain [linear]", 2, 3);
			sliderCollection[3, 3].SetTitle("Output/Input-gain [dB]",     3, 3);

			sliderCollection[3, 0].SetLimits(0.0001, 10000, 1,   false);
			sliderCollection[3, 1].SetLimits(0.0001, 10000, 1,   false);
			sliderCollection[3, 2].SetLimits(0.0001, 10000, 1,   false);
			sliderCollection[3, 3].SetLimits(-100,   100,   2,   true);

			sliderCollection[3, 0].SetValue(0.1);
			sliderCollection[3, 1].SetValue(10);
			sliderCollection[3, 2].SetValue(100);
			// Uses 10·log10 of the output/input ratio: 10/0.1 = 100 gives 20 dB, which matches the
			// linear gain of 100 set just above.
			sliderCollection[3, 3].SetValue(10 * Math.Log10(sliderCollection[3, 1].realValue / sliderCollection[3, 0].realValue));

			ComboBoxGainType.SelectedIndex = 0;
			// The dB slider shows no checkbox, and the error page below does the same.
			sliderCollection[3, 3].HideCheckBox();

			for (int i = 0; i < sliderCollection.GetLength(1); i++)
			{
				sliderCollection[3, i].ValueChanged += Slider_trackBarValueChanged;
				sliderCollection[3, i].ClickFixed   += Slider_ChangeFixed;
			}


			//settings for fifth tab page
			sliderCollection[4, 0] = sliderTrueValue;
			sliderCollection[4, 1] = sliderDefectiveValue;
			sliderCollection[4, 2] = sliderPercentError;
			sliderCollection[4, 3] = sliderdbError;

			sliderCollection[4, 0].SetTitle("True Value",      0, 4);
			sliderCollection[4, 1].SetTitle("DefectiveValue", 1, 4);
			sliderCollection[4, 2].SetTitle("Error [%]",       2, 4);
			sliderCollection[4, 3].SetTitle("Error [dB]",      3, 4);

			sliderCollection[4, 0].SetLimits(0.0001, 10000, 1,  false);
			sliderCollection[4, 1].SetLimits(0.0001, 10000, 1,  false);
			sliderCollection[4, 2].SetLimits(-100,   100,   1,  true);
			sliderCollection[4, 3].SetLimits(-10,    10,    2,  true);

			sliderCollection[4, 0].SetValue(1);
			sliderCollection[4, 1].SetValue(1.1);
			sliderCollection[4, 2].SetValue(10);
			// 10·log10(1.1/1) ≈ 0.414 dB. The percent slider starts at 10, matching (1.1 − 1)/1.
			sliderCollection[4, 3].SetValue(10 * Math.Log10(sliderCollection[4, 1].realValue / sliderCollection[4, 0].realValue));

			ComboBoxErrorType.SelectedIndex = 0;
			sliderCollection[4, 3].HideCheckBox();

			for (int i = 0; i < sliderCollection.GetLength(1); i++)
			{
				sliderCollection[4, i].ValueChanged += Slider_trackBarValueChanged;
				sliderCollection[4, i].ClickFixed   += Slider_ChangeFixed;
			}


			//settings for sixth tab page
			sliderCollection[5, 0] = sliderForce;
			sliderCollection[5, 1] = sliderDistance;
			sliderCollection[5, 2] = sliderMoment;
			// Same placeholder as on the pulse page; slot 3 of this row is filled only to keep the
			// array free of null, and the loop below skips it.
			sliderCollection[5, 3] = new Slider();

			sliderCollection[5, 0].SetTitle("Force",    0, 5);
			sliderCollection[5, 1].SetTitle("Distance", 1, 5);
			sliderCollection[5, 2].SetTitle("Moment",   2, 5);

			sliderCollection[5, 0].SetLimits(0.001, 100000, 1, false);
			sliderCollection[5, 1].SetLimits(0.001, 10,     1, false);
			sliderCollection[5, 2].SetLimits(0.001, 1000000, 1, false);

			sliderCollection[5, 0].SetValue(1);
			sliderCollection[5, 1].SetValue(1);
			sliderCollection[5, 2].SetValue(1);

			comboForceUnit.SelectedIndex    = 0;
			comboDistanceUnit.SelectedIndex = 0;
			comboMomentUnit.SelectedIndex   = 0;

			for (int i = 0; i < 3; i++)
			{
				sliderCollection[5, i].ValueChanged += Slider_trackBarValueChanged;
				sliderCollection[5, i].ClickFixed   += Slider_ChangeFixed;
			}


			//settings for the PSD table

			dtPSD.Columns.Add("Frequency");
			dtPSD.Columns[0].DataType = typeof (double);
			dtPSD.Columns.Add("PSD");
			dtPSD.Columns[1].DataType = typeof (double);
			dtPSD.DefaultView.Sort    = "Frequency ASC";
			dataGridViewPSD.Columns[0].DataPropertyName = "Frequency";
			dataGridViewPSD.Columns[1].DataPropertyName = "PSD";
			dataGridViewPSD.DataSource                  = dtPSD;

			chartPSD.Series[0].BorderWidth = 0;


			//settings for the PSD tab page
			textBoxShakerMass.Text   = shakerMasskg.ToString("0.00");
			textBoxExpanderMass.Text = expanderMasskg.ToString("0.00");
			textBoxSpecimenMass.Text = specimenMasskg.ToString("0.00");
			// With the defaults 10 + 5 + 10 this gives 25.00 kg in the overall box.
			overallMasskg            = shakerMasskg + expanderMasskg + specimenMasskg;
			textBoxOverallMass.Text  = overallMasskg.ToString("0.00");

			comboBoxPSDAccUnit.SelectedIndex   = 0;
			comboBoxPSDVeloUnit.SelectedIndex  = 0;
			comboBoxPSDDispUnit.SelectedIndex  = 0;
			comboBoxPSDForceUnit.SelectedIndex = 0;
			comboBoxPSDMassUnit.SelectedIndex  = 0;

			//settings for the conversion tab page
			conversionBoxForce.init("Force",                      "Newton - N",    "Pound-force - lbf",   0.2248089430997105, false);
			conversionBoxAcceleration.init("Acceleration",        "m / s²",        "g",                   1 / Gravity, false);
			conversionBoxVelocity.init("Velocity",                "m / s",         "in / s",              MetersToInch, false);
			conversionBoxDisplacement.init("Displacement",        "mm",            "in",                  MetersToInch / 1000, false);
			conversionBoxTransducerSensitivity.init("Transducer sensitivity", "mV / 'Unit'", "'Unit' / V",  1000, true);
			conversionBoxWeight.init("Mass",                      "Kilogram - kg", "Pound-mass - lbs",    2.2046244201837775, false);

			// Set last, because when this combo box is wired to
			// ComboBoxPSDUnit_SelectedIndexChanged, the change writes the unit into the PSD grid
			// header and chart axis and calls UpdateChart. That needs the grid bound to dtPSD
			// first.
			comboBoxPSDUnit.SelectedIndex = 0;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				var myCp = base.CreateParams;
				// WS_EX_COMPOSITED makes Windows paint the form and all its children together,
				// double-buffered and bottom to top, which cuts flicker when many controls redraw
				// at once.
				myCp.ExStyle |= 0x02000000; // Turn on WS_EX_COMPOSITED
				return myCp;
			}
		}
	}
	
}
