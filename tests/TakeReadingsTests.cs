/*
 * Drives a Take Readings screen built by Program.CreateScreens with seed 42. Tests click its real
 * buttons and read its checkboxes, the forms in Application.OpenForms, and message boxes caught by
 * a timer. The constructor shows the screen and Dispose disposes every open form. Parallel runs
 * are turned off because Application.OpenForms is shared by the whole process, so tests running at
 * once would see each other's forms.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CareHeart.Tests
{
	using System;
	using System.IO;
	using System.Reflection;
	using System.Text;
	using System.Windows.Forms;
	using Xunit;

	/// <summary>
	/// Clicks through the real buttons of a Take Readings screen joined as Program joins it.
	/// </summary>
	public class TakeReadingsTests : IDisposable
	{
		private TakeReadings readings;
		private string message;
		private bool exitClicked;

		public TakeReadingsTests()
		{
			// A fixed seed lets a second CreateScreens(42) repeat the same random draws.
			readings = Program.CreateScreens(42);
			readings.Show();
		}

		public void Dispose()
		{
			foreach(Form form in OpenForms())
			{
				form.Dispose();
			}
		}

		/// <summary>
		/// The copy lets callers close or dispose forms without changing the collection they are
		/// looping over.
		/// </summary>
		private static Form[] OpenForms()
		{
			Form[] forms = new Form[Application.OpenForms.Count];
			((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
			return forms;
		}

		/// <summary>
		/// The one visible form.
		/// </summary>
		private static Form Shown()
		{
			foreach(Form form in OpenForms())
			{
				if(form.Visible)
				{
					return form;
				}
			}
			// Returns null if no form is visible, so callers fail on the null rather than on a
			// wrong title.
			return null;
		}

		private void Click(string name)
		{
			((Button)readings.Controls.Find(name, true)[0]).PerformClick();
		}

		private CheckBox Box(string name)
		{
			return (CheckBox)readings.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// The four ticks in the screen's order, as T or F.
		/// </summary>
		private string Ticks()
		{
			string ticks = "";
			foreach(string name in new string[] {"chkBlood", "chkHeartRate", "chkTemp", "chkWeight"})
			{
				// For example, only heart rate ticked gives "FTFF".
				ticks += Box(name).Checked ? "T" : "F";
			}
			return ticks;
		}

		/// <summary>
		/// Clicks the button and returns the caption and text of the message box it shows.
		/// </summary>
		private string ClickAndReadMessage(string name)
		{
			message = null;
			// PerformClick does not return while a modal message box is open, so this timer ticks
			// inside the box's own loop, reads it and closes it. If no box appears, message stays
			// null.
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += new EventHandler(this.timer_Tick);
			timer.Start();
			Click(name);
			timer.Dispose();
			return message;
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			foreach(Form form in OpenForms())
			{
				if(form.GetType().Name == "MessageBoxForm")
				{
					// Gives the caption, then ": ", then the box text, which is read from a
					// non-public field by reflection.
					message = form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
					form.Close();
				}
			}
		}

		[Fact]
		public void SelectAllTicksAndClearAllClearsTheFourReadings()
		{
			Click("btnSelectAll");
			Assert.Equal("TTTT", Ticks());
			Click("btnClearAll");
			Assert.Equal("FFFF", Ticks());
		}

		[Fact]
		public void NavigationHidesTheScreenAndClosingTheOtherBringsItBackWithItsTicks()
		{
			string[] buttons = {"btnPatientInfo", "btnHistory", "btnExercises"};
			string[] titles = {"Patient Information", "History", "Exercise Information"};
			Box("chkHeartRate").Checked = true;
			// Twice round, so that each button works again after its screen was closed.
			for(int i = 0; i < 6; i++)
			{
				// i % 3 walks the three buttons twice, and the FTFF check shows hiding the screen
				// keeps its ticks.
				Click(buttons[i % 3]);
				Assert.False(readings.Visible);
				Form shown = Shown();
				Assert.Equal(titles[i % 3], shown.Text);
				shown.Close();
				Assert.False(shown.Visible);
				Assert.True(readings.Visible);
				Assert.Equal("FTFF", Ticks());
			}
		}

		[Fact]
		public void ExitEndsTheProgramClosingEveryFormIncludingHiddenScreens()
		{
			Click("btnHistory");
			Shown().Close();
			// These are Take Readings and the hidden History screen.
			Assert.Equal(2, OpenForms().Length);
			Timer timer = new Timer();
			timer.Tick += new EventHandler(this.exitTimer_Tick);
			timer.Start();
			// The message loop lets the timer tick. The loop ends when the program exits, and the
			// next line checks that the hidden screen closed too.
			Application.Run(readings);
			timer.Dispose();
			Assert.Empty(OpenForms());
		}

		/// <summary>
		/// Clicks Exit; should the program still run at the next tick, closes Take Readings, so that
		/// the test fails rather than hangs.
		/// </summary>
		private void exitTimer_Tick(object sender, EventArgs e)
		{
			if(exitClicked)
			{
				readings.Close();
			}
			else
			{
				exitClicked = true;
				Click("btnExit");
			}
		}

		[Fact]
		public void SameSeedGivesSameRandomSequenceWithinRange()
		{
			TakeReadings same = Program.CreateScreens(42);
			for(int i = 0; i < 100; i++)
			{
				int value = readings.getRandom(60, 100);
				Assert.Equal(same.getRandom(60, 100), value);
				// The upper bound is exclusive, so 100 never comes back.
				Assert.InRange(value, 60, 99);
			}
		}

		[Fact]
		public void SubmitShowsTheTickedReadingsFromTheSeed()
		{
			Box("chkBlood").Checked = true;
			Box("chkTemp").Checked = true;
			TakeReadings same = Program.CreateScreens(42);
			// This draws from a fresh seed-42 screen in the order systolic, diastolic, then
			// temperature, which Submit must also use.
			string expected = "Readings: Blood Pressure: " + same.getRandom(100, 140) + "/" + same.getRandom(60, 90) + " mmHg\nTemperature: " + same.getRandom(97, 100) + " degrees F";
			Assert.Equal(expected, ClickAndReadMessage("btnSubmit"));
			Assert.Equal("TFTF", Ticks());
		}

		[Fact]
		public void SubmitWithNothingTickedAsksForAReading()
		{
			Assert.Equal("Take Readings: Please select at least one reading.", ClickAndReadMessage("btnSubmit"));
		}

		[Fact]
		public void CompiledHelpFileLiesBesideTheProgram()
		{
			HelpProvider help = (HelpProvider)typeof(TakeReadings).GetField("helpProvider1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(readings);
			// CodeBase is a URI. LocalPath turns it into a file path, and HelpNamespace is joined
			// to the assembly's directory.
			string path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TakeReadings).Assembly.CodeBase).LocalPath), help.HelpNamespace);
			// The file's first four ASCII bytes must read ITSF.
			Assert.Equal("ITSF", Encoding.ASCII.GetString(File.ReadAllBytes(path), 0, 4));
		}
	}
}
