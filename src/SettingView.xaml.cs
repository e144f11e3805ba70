/*
 * Edits a SettingModel through four sliders. The constructor sets the localized texts, limits the
 * three time sliders to the allowed minute range and loads the model's values into the sliders. OK
 * copies the values back and saves. The model is shared with the caller, so the caller sees the
 * new values after OK, while cancel leaves the model untouched.
 */
namespace EyeSaver10
{
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// 設定画面
	/// </summary>
	public partial class SettingView : Window
	{
		// 設定画面のModel
		private SettingModel settingModel;

		#region Constructor

		public SettingView(SettingModel settingModel)
		{
			InitializeComponent();
			this.settingModel = settingModel;

			#region タイトルの国際化。

			this.Title                        = Properties.Resources.SettingWindow_Title;
			this.textBlockWorkTime.Text       = Properties.Resources.SettingWindow_textBlockWorkTime;
			this.textBlockLimitTime.Text      = Properties.Resources.SettingWindow_textBlockLimitTime;
			this.textBlockRestTime.Text       = Properties.Resources.SettingWindow_textBlockRestTime;
			this.textBlockImageSizeLabel.Text = Properties.Resources.SettingWindow_textBlockImageSizeLabel;
			this.buttonOK.Content             = Properties.Resources.SettingWindow_buttonOK;
			this.buttonCancel.Content         = Properties.Resources.SettingWindow_buttonCancel;

			#endregion

			// 設定できる分の幅
			foreach (Slider slider in new Slider[] { this.sliderWorkTime, this.sliderLimitTime, this.sliderRestTime })
			{
				// The range is set before the values because a Slider coerces Value into
				// Minimum..Maximum. A stored time outside the range is clamped when shown, and OK
				// then saves the clamped value.
				slider.Minimum = define.SETTING_MINUTE_MIN;
				slider.Maximum = define.SETTING_MINUTE_MAX;
			}

			this.sliderWorkTime.Value  = this.settingModel.WorkMaxTime;
			this.sliderLimitTime.Value = this.settingModel.WorkLimitTime;
			this.sliderRestTime.Value  = this.settingModel.WorkRestTime;
			this.sliderImageSize.Value = this.settingModel.ImageSize;
		}

		#endregion

		#region event

		/// <summary>
		/// OK：保存して閉じる。キャンセルは IsCancel で閉じるだけ。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, RoutedEventArgs e)
		{
			// The int casts truncate, so a slider resting at 12.7 saves 12.
			this.settingModel.WorkMaxTime   = (int)this.sliderWorkTime.Value;
			this.settingModel.WorkLimitTime = (int)this.sliderLimitTime.Value;
			this.settingModel.WorkRestTime  = (int)this.sliderRestTime.Value;
			this.settingModel.ImageSize     = this.sliderImageSize.Value;
			this.settingModel.Save();
			this.Close();
		}

		#endregion
	}
}
