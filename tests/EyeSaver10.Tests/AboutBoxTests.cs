/*
 * Opens the real About dialog and reads its version label. A WinForms timer, started before the
 * modal call, ticks inside ShowDialog's message loop; it grabs the label text and closes the form
 * so Execute returns.
 */
namespace EyeSaver10.Tests
{
	using System.Windows.Forms;
	using Xunit;

	public class AboutBoxTests
	{
		[Fact]
		public void ShowsThisAssemblysVersion()
		{
			string version = null;
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += (sender, e) =>
			{
				timer.Stop();
				// The dialog is the only open form at this point, so index 0 is the dialog.
				Form form = Application.OpenForms[0];
				version = form.Controls.Find("labelVersion", true)[0].Text;
				form.Close();
			};
			timer.Start();

			AboutBox.Execute();

			Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), version);
		}
	}
}
