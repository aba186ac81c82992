/*
 * Shows a screen of four vital-sign checkboxes whose Submit button turns each ticked box into a
 * pseudo-random reading drawn from a seeded Random, while the side buttons hide this form and show
 * one of three linked forms. The linked forms and the Random come from the four-argument
 * constructor, InitializeLinks or setSeed. At least one of these must run before Submit or
 * navigation, because the parameterless constructor leaves them null. The same seed always yields
 * the same sequence of readings.
 */
namespace CareHeart 
{
    using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class TakeReadings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Form historyScreen;
		private System.Windows.Forms.Form exerciseScreen;
		private System.Windows.Forms.Form patientInfo;
		/// <summary>
		/// Shared by every getRandom call. Replacing it via setSeed or InitializeLinks restarts the
		/// sequence.
		/// </summary>
		private Random rand;
		private System.Windows.Forms.Button btnExercises;
		private System.Windows.Forms.PictureBox pbxPicture;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Button btnSubmit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnPatientInfo;
		private System.Windows.Forms.Button btnHistory;
		private System.Windows.Forms.Button btnReadings;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.CheckBox chkBlood;
		private System.Windows.Forms.CheckBox chkHeartRate;
		private System.Windows.Forms.CheckBox chkWeight;
		private System.Windows.Forms.CheckBox chkTemp;
		private System.Windows.Forms.Button btnClearAll;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TakeReadings(Form patient, Form hist, Form exercise, int seed)
		{
			historyScreen = hist;
			exerciseScreen = exercise;
			patientInfo = patient;
			rand = new Random(seed);
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Only this constructor turns on help for the form itself.
			helpProvider1.SetShowHelp(this, true);
		}

		public TakeReadings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void InitializeLinks(Form patient, Form hist, Form exercise, int seed)
		{
			historyScreen = hist;
			exerciseScreen = exercise;
			patientInfo = patient;
			rand = new Random(seed);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// True only when all four boxes are clear, which blocks an empty result on Submit.
		/// </summary>
		private bool noneChecked()
		{
			if(!chkBlood.Checked && !chkHeartRate.Checked && !chkTemp.Checked && !chkWeight.Checked)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TakeReadings));
			this.btnExercises = new System.Windows.Forms.Button();
			this.pbxPicture = new System.Windows.Forms.PictureBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnSubmit = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnPatientInfo = new System.Windows.Forms.Button();
			this.btnHistory = new System.Windows.Forms.Button();
			this.btnReadings = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnClearAll = new System.Windows.Forms.Button();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.chkWeight = new System.Windows.Forms.CheckBox();
			this.chkTemp = new System.Windows.Forms.CheckBox();
			this.chkHeartRate = new System.Windows.Forms.CheckBox();
			this.chkBlood = new System.Windows.Forms.CheckBox();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExercises
			// 
			this.btnExercises.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnExercises.Location = new System.Drawing.Point(24, 291);
			this.btnExercises.Name = "btnExercises";
			this.btnExercises.Size = new System.Drawing.Size(120, 56);
			this.btnExercises.TabIndex = 55;
			this.btnExercises.Text = "Exercise Information";
			this.btnExercises.Click += new System.EventHandler(this.btnExercises_Click);
			// 
			// pbxPicture
			// 
			this.pbxPicture.Image = ((System.Drawing.Image)(resources.GetObject("pbxPicture.Image")));
			this.pbxPicture.Location = new System.Drawing.Point(484, 11);
			this.pbxPicture.Name = "pbxPicture";
			this.pbxPicture.Size = new System.Drawing.Size(80, 100);
			this.pbxPicture.TabIndex = 54;
			this.pbxPicture.TabStop = false;
			// 
			// btnExit
			// 
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnExit.Location = new System.Drawing.Point(448, 427);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(120, 56);
			this.btnExit.TabIndex = 53;
			this.btnExit.Text = "Exit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnSubmit
			// 
			this.btnSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnSubmit.Location = new System.Drawing.Point(216, 427);
			this.btnSubmit.Name = "btnSubmit";
			this.btnSubmit.Size = new System.Drawing.Size(120, 56);
			this.btnSubmit.TabIndex = 52;
			this.btnSubmit.Text = "Submit";
			this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(112, 11);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(340, 100);
			this.pictureBox1.TabIndex = 46;
			this.pictureBox1.TabStop = false;
			// 
			// btnHelp
			// 
			this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
			this.btnHelp.Location = new System.Drawing.Point(24, 11);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(64, 64);
			this.btnHelp.TabIndex = 45;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnPatientInfo
			// 
			this.btnPatientInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnPatientInfo.Location = new System.Drawing.Point(24, 131);
			this.btnPatientInfo.Name = "btnPatientInfo";
			this.btnPatientInfo.Size = new System.Drawing.Size(120, 56);
			this.btnPatientInfo.TabIndex = 44;
			this.btnPatientInfo.Text = "Patient Information";
			this.btnPatientInfo.Click += new System.EventHandler(this.btnPatientInfo_Click);
			// 
			// btnHistory
			// 
			this.btnHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnHistory.Location = new System.Drawing.Point(24, 376);
			this.btnHistory.Name = "btnHistory";
			this.btnHistory.Size = new System.Drawing.Size(120, 56);
			this.btnHistory.TabIndex = 43;
			this.btnHistory.Text = "History";
			this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
			// 
			// btnReadings
			// 
			this.btnReadings.Enabled = false;
			this.btnReadings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.btnReadings.Location = new System.Drawing.Point(24, 216);
			this.btnReadings.Name = "btnReadings";
			this.btnReadings.Size = new System.Drawing.Size(120, 56);
			this.btnReadings.TabIndex = 42;
			this.btnReadings.Text = "Take Readings";
			this.btnReadings.Click += new System.EventHandler(this.btnReadings_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnClearAll);
			this.groupBox1.Controls.Add(this.btnSelectAll);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.groupBox1.Location = new System.Drawing.Point(216, 123);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 288);
			this.groupBox1.TabIndex = 51;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Select the Readings";
			// 
			// btnClearAll
			// 
			this.btnClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnClearAll.Location = new System.Drawing.Point(208, 232);
			this.btnClearAll.Name = "btnClearAll";
			this.btnClearAll.Size = new System.Drawing.Size(104, 32);
			this.btnClearAll.TabIndex = 1;
			this.btnClearAll.Text = "Clear All";
			this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.btnSelectAll.Location = new System.Drawing.Point(40, 232);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(104, 32);
			this.btnSelectAll.TabIndex = 0;
			this.btnSelectAll.Text = "Select All";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			// 
			// chkWeight
			// 
			this.chkWeight.Font = new System.Drawing.Font("Times New Roman", 12.75F);
			this.chkWeight.Location = new System.Drawing.Point(304, 304);
			this.chkWeight.Name = "chkWeight";
			this.chkWeight.Size = new System.Drawing.Size(160, 32);
			this.chkWeight.TabIndex = 5;
			this.chkWeight.Text = "Weight";
			// 
			// chkTemp
			// 
			this.chkTemp.Font = new System.Drawing.Font("Times New Roman", 12.75F);
			this.chkTemp.Location = new System.Drawing.Point(304, 256);
			this.chkTemp.Name = "chkTemp";
			this.chkTemp.Size = new System.Drawing.Size(160, 32);
			this.chkTemp.TabIndex = 4;
			this.chkTemp.Text = "Temperature";
			// 
			// chkHeartRate
			// 
			this.chkHeartRate.Font = new System.Drawing.Font("Times New Roman", 12.75F);
			this.chkHeartRate.Location = new System.Drawing.Point(304, 208);
			this.chkHeartRate.Name = "chkHeartRate";
			this.chkHeartRate.Size = new System.Drawing.Size(160, 32);
			this.chkHeartRate.TabIndex = 3;
			this.chkHeartRate.Text = "Heart Rate";
			// 
			// chkBlood
			// 
			this.chkBlood.Font = new System.Drawing.Font("Times New Roman", 12.75F);
			this.chkBlood.Location = new System.Drawing.Point(304, 160);
			this.chkBlood.Name = "chkBlood";
			this.chkBlood.Size = new System.Drawing.Size(160, 32);
			this.chkBlood.TabIndex = 2;
			this.chkBlood.Text = "Blood Pressure";
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "CareHelp.chm";
			// 
			// TakeReadings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 502);
			this.Controls.Add(this.btnExercises);
			this.Controls.Add(this.pbxPicture);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSubmit);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnPatientInfo);
			this.Controls.Add(this.btnHistory);
			this.Controls.Add(this.btnReadings);
			this.Controls.Add(this.chkWeight);
			this.Controls.Add(this.chkTemp);
			this.Controls.Add(this.chkHeartRate);
			this.Controls.Add(this.chkBlood);
			this.Controls.Add(this.groupBox1);
			this.Name = "TakeReadings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Take Readings for  Jordan Sample";
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.TakeReadings_HelpRequested);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnPatientInfo_Click(object sender, System.EventArgs e)
		{
			// Hide rather than Close keeps this form and its checkbox state alive so another
			// screen can Show it again.
			Hide();
			patientInfo.Show();
		}

		private void btnReadings_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Takes one reading for each ticked box, in the screen's order, and shows them together.
		/// </summary>
		private void btnSubmit_Click(object sender, System.EventArgs e)
		{
			if(noneChecked())
			{
				MessageBox.Show("Please select at least one reading.", "Take Readings");
				return;
			}
			string readings = "";
			if(chkBlood.Checked)
			{
				// Systolic is drawn before diastolic. Changing the number or order of draws
				// changes every later value for a given seed.
				readings += "Blood Pressure: " + getRandom(100, 140) + "/" + getRandom(60, 90) + " mmHg\n";
			}
			if(chkHeartRate.Checked)
			{
				readings += "Heart Rate: " + getRandom(60, 100) + " bpm\n";
			}
			if(chkTemp.Checked)
			{
				readings += "Temperature: " + getRandom(97, 100) + " degrees F\n";
			}
			if(chkWeight.Checked)
			{
				readings += "Weight: " + getRandom(120, 200) + " lb\n";
			}
			// Each line ends in a newline, and TrimEnd drops the final one.
			MessageBox.Show(readings.TrimEnd(), "Readings");
		}

		private void btnExercises_Click(object sender, System.EventArgs e)
		{
			Hide();
			exerciseScreen.Show();
		}

		private void btnHistory_Click(object sender, System.EventArgs e)
		{
			Hide();
			historyScreen.Show();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Ends the whole application, not just this form.
			Application.Exit();
		}
		public int getRandom(int min, int max)
		{
			// Next is never negative, so the remainder runs from 0 to max-min-1 and the result
			// lies in [min, max). For example, getRandom(97, 100) gives 97, 98 or 99, never 100.
			// max must exceed min, because equal values divide by zero.
			return rand.Next() % (max-min) + min;
		}

		private void btnClearAll_Click(object sender, System.EventArgs e)
		{
			chkBlood.Checked = false;
			chkHeartRate.Checked = false;
			chkTemp.Checked = false;
			chkWeight.Checked = false;
		}
		public void setSeed(int num)
		{
			rand = new Random(num);
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			chkBlood.Checked = true;
			chkHeartRate.Checked = true;
			chkTemp.Checked = true;
			chkWeight.Checked = true;
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// Opens the same help file as pressing F1, which is handled below.
			Help.ShowHelp(this, helpProvider1.HelpNamespace);
		}

		private void TakeReadings_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowHelp(this, helpProvider1.HelpNamespace);
		}


	}
}
