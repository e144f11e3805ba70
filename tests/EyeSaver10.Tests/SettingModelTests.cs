namespace EyeSaver10.Tests
{
	using EyeSaver10.Properties;
	using Xunit;

	/// <summary>
	/// Saves known values, reloads Settings.Default from storage and checks that a new SettingModel
	/// reads them back, then resets the settings to their defaults.
	/// </summary>
	public class SettingModelTests
	{
		// 保存した設定は読み直しても残る。
		[Fact]
		public void StoredValuesAreWhatANewModelReads()
		{
			SettingModel model = new SettingModel();
			model.WorkMaxTime = 30;
			model.WorkLimitTime = 40;
			model.WorkRestTime = 10;
			model.ImageSize = 7;
			model.Save();

			Settings.Default.Reload();
			SettingModel read = new SettingModel();
			// The reset runs before the asserts, so a failing assert cannot leave the test values
			// stored.
			Settings.Default.Reset();

			Assert.Equal(30, read.WorkMaxTime);
			Assert.Equal(40, read.WorkLimitTime);
			Assert.Equal(10, read.WorkRestTime);
			Assert.Equal(7, read.ImageSize);
		}
	}
}
