namespace CareHeart
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Stand-in for the Patient Information, History and Exercise Information screens, which this
	/// program does not hold: an empty form with the screen's title. When the user closes it, it
	/// hides and shows Take Readings again.
	/// </summary>
	public class StandInScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Form takeReadings;

		public StandInScreen(string title, Form readings)
		{
			takeReadings = readings;
			Text = title;
			StartPosition = FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StandInScreen_FormClosing);
		}

		private void StandInScreen_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Application.Exit closes it for real.
			if(e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
				takeReadings.Show();
			}
		}
	}

	public class Program
	{
		/// <summary>
		/// Creates Take Readings first, then the screens it moves to, and links them.
		/// </summary>
		public static TakeReadings CreateScreens(int seed)
		{
			TakeReadings readings = new TakeReadings();
			readings.InitializeLinks(new StandInScreen("Patient Information", readings), new StandInScreen("History", readings), new StandInScreen("Exercise Information", readings), seed);
			return readings;
		}

		[STAThread]
		static void Main()
		{
			Application.Run(CreateScreens(Environment.TickCount));
		}
	}
}
