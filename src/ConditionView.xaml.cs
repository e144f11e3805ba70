/*
 * Shows the work-condition gauge for a CondtionWorkModel. The constructor subscribes to the
 * model's change event and paints once, so the bar is right before the first tick. Each change
 * sets the bar value and a color that runs from green to red. Closing only hides the window. After
 * loading, a window-procedure hook raises ConditionViewSettingChane when the desktop work area
 * changes, so the owner can call SetLocation again.
 */
namespace EyeSaver10
{
	using System;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Interop;
	using System.Windows.Media;

	/// <summary>
	/// 作業状況画面
	/// </summary>
	public partial class ConditionView : Window
	{
		#region EventHandler

		public event EventHandler ConditionViewSettingChane;

		#endregion

		#region Field

		// 作業状況
		private CondtionWorkModel conditionWorkModel;

		#endregion

		#region Constructor

		public ConditionView(CondtionWorkModel conditionWorkModel)
		{
			InitializeComponent();

			#region タイトルの国際化。

			this.Title = Properties.Resources.ConditionWindow_Title;
			this.textBlockWorkConditionLabel.Text = Properties.Resources.ConditionWindow_textBlockWorkConditionLabel;

			#endregion

			this.progressBarWorkCondition.Maximum = define.CONDITION_PERCENT_100;

			this.conditionWorkModel = conditionWorkModel;
			this.conditionWorkModel.KaeruConditionChanged += new EventHandler(this.OnKaeruConditionChanged);
			// Called once by hand so the bar shows the current state at once instead of waiting
			// for the next change.
			this.OnKaeruConditionChanged(this.conditionWorkModel, new EventArgs());
		}

		#endregion

		#region method

		/// <summary>
		/// 表示中
		/// </summary>
		public bool IsShow
		{
			get { return this.IsVisible; }
		}

		/// <summary>
		/// ワークエリアの右下に置く。
		/// </summary>
		public void SetLocation()
		{
			// ActualWidth and ActualHeight stay zero until the window has been laid out, so this
			// gives the right corner only after the window has been shown.
			this.Left = SystemParameters.WorkArea.Right - this.ActualWidth - define.CONDITIONVIEW_MARGIN;
			this.Top = SystemParameters.WorkArea.Bottom - this.ActualHeight - define.CONDITIONVIEW_MARGIN;
		}

		#endregion

		#region event

		/// <summary>
		/// 作業状況ゲージ：0%で緑、50%で黄、100%で赤。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnKaeruConditionChanged(object sender, EventArgs e)
		{
			// Clamped so the color math below stays in range even if the model reports more than
			// 100.
			double percent = Math.Min(this.conditionWorkModel.ConditionWorkPercent, define.CONDITION_PERCENT_100);
			byte red = define.COLOR_MAX;
			byte green = define.COLOR_MAX;
			// Below the halfway mark, green stays at COLOR_MAX while red climbs from COLOR_MIN
			// toward COLOR_MAX; for example, a quarter of the way, red sits midway. From the
			// halfway mark on, red stays at COLOR_MAX while green falls back to COLOR_MIN. Blue is
			// always COLOR_MIN.
			if (percent < define.CONDITION_PERCENT_50)
			{
				// The byte cast truncates toward zero.
				red = (byte)(define.COLOR_MIN + (define.COLOR_MAX - define.COLOR_MIN) * percent / define.CONDITION_PERCENT_50);
			}
			else
			{
				green = (byte)(define.COLOR_MAX - (define.COLOR_MAX - define.COLOR_MIN) * (percent - define.CONDITION_PERCENT_50) / define.CONDITION_PERCENT_50);
			}

			this.progressBarWorkCondition.Value = percent;
			this.progressBarWorkCondition.Foreground = new SolidColorBrush(Color.FromRgb(red, green, define.COLOR_MIN));
		}

		/// <summary>
		/// フォームのロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void conditionView_Loaded(object sender, RoutedEventArgs e)
		{
			// The hook needs the native window handle, which exists only once the window is
			// loaded, so it is added here and not in the constructor.
			HwndSource.FromHwnd(new WindowInteropHelper(this).Handle).AddHook(new HwndSourceHook(this.WndProc));
		}

		/// <summary>
		/// 閉じずに隠す。メニューから同じ画面をまた開く。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void conditionView_Closing(object sender, CancelEventArgs e)
		{
			// Cancelling keeps this instance and its model subscription alive so it can be shown
			// again; this path never really closes the window.
			e.Cancel = true;
			this.Hide();
		}

		/// <summary>
		/// 設定変更通知メッセージを受け取る
		/// </summary>
		/// <param name="hwnd"></param>
		/// <param name="msg"></param>
		/// <param name="wParam"></param>
		/// <param name="lParam"></param>
		/// <param name="handled"></param>
		/// <returns></returns>
		private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			// Windows sends WM_SETTINGCHANGE with SPI_SETWORKAREA in wParam when the work area
			// changes, for example when the taskbar moves or resizes.
			if (msg == define.WM_SETTINGCHANGE && wParam.Equals((IntPtr)define.SPI_SETWORKAREA))
			{
				if (this.ConditionViewSettingChane != null)
				{
					this.ConditionViewSettingChane(this, new EventArgs());
				}
			}
			// Returning zero without setting handled leaves every message to the normal
			// processing.
			return IntPtr.Zero;
		}

		#endregion
	}
}
