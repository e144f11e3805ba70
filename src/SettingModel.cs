/*
 * Holds the four user settings as a plain copy. The constructor reads them from Settings.Default,
 * callers edit the properties, and Save writes all four back and persists them, so nothing reaches
 * storage before Save. Times are in minutes.
 */
namespace EyeSaver10
{
	using EyeSaver10.Properties;

	/// <summary>
	/// 設定画面のModel
	/// </summary>
	public class SettingModel
	{
		#region Property

		// 最大作業時間（分）
		public int WorkMaxTime { get; set; }

		// 限界作業時間（分）
		public int WorkLimitTime { get; set; }

		// 最大休憩時間（分）
		public int WorkRestTime { get; set; }

		// カエルサイズ
		public double ImageSize { get; set; }

		#endregion

		#region Constructor

		public SettingModel()
		{
			this.WorkMaxTime = Settings.Default.WorkMaxTime;
			this.WorkLimitTime = Settings.Default.WorkLimitTime;
			this.WorkRestTime = Settings.Default.WorkRestTime;
			this.ImageSize = Settings.Default.ImageSize;
		}

		#endregion

		#region method

		/// <summary>
		/// 設定を保存する。次の起動でも残る。
		/// </summary>
		public void Save()
		{
			Settings.Default.WorkMaxTime = this.WorkMaxTime;
			Settings.Default.WorkLimitTime = this.WorkLimitTime;
			Settings.Default.WorkRestTime = this.WorkRestTime;
			Settings.Default.ImageSize = this.ImageSize;
			// Persists the values so the next launch reads them in the constructor.
			Settings.Default.Save();
		}

		#endregion
	}
}
