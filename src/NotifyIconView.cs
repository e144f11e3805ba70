/*
 * Runs the tray side of the app: a tray icon whose menu opens the settings dialog, the
 * work-condition view, the about box and a confirmed reset or exit. The constructor builds a
 * settings model and feeds its minute values into a work-condition model. The work-condition
 * model's KaeruConditionChanged event drives a single frog window, creating, activating, walking
 * or closing it. Clicking the frog shows a message, and 1.5 seconds later a one-shot timer calls
 * ReduceConditionWorking. A separate 500 ms timer swaps the tray icon between two images.
 */
namespace EyeSaver10
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using EyeSaver10.Properties;


	public partial class NotifyIconView : System.ComponentModel.Component
	{
		// かえる。
		private KaeruWindow kaeruWindow;

		// 作業状況
		private CondtionWorkModel conditionWorkModel;

		// 設定画面のModel
		private SettingModel settingModel;

		// 設定画面
		private SettingView settingView;

		// 作業状況
		private ConditionView conditionView;

		// 設定ダイアログの重複出力防止。
		private bool isShowDialog = false;

		// カエルをクリックしたカウント
		private int kaeruClickCount = 0;

		/// <summary>
		/// リソースの使用中のすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// The container owns the tray icon, the context menu and both timers, because
				// InitializeComponent created them with this.components; disposing it removes the
				// icon from the tray and stops the timers.
				components.Dispose();
			}

			base.Dispose(disposing);

			// 作業状況管理クラス
			this.conditionWorkModel.KaeruConditionChanged -= new System.EventHandler(this.OnKaeruUpdate);
			// Detaching both handlers before disposing the model means it can no longer call back
			// into this component while it is torn down.
			this.conditionWorkModel.KaeruCulickReset -= new System.EventHandler(this.OnKaeruClickReset);
			this.conditionWorkModel.Dispose();
			this.conditionWorkModel = null;

			// イベントハンドラ終了。
			this.toolStripMenuItem_Setting.Click -= new System.EventHandler(this.toolStripMenuItem_Setting_Click);
			this.toolStripMenuItem_Exit.Click -= new System.EventHandler(this.toolStripMenuItem_Exit_Click);
			this.toolStripMenuItem_WorkCondition.Click -= new System.EventHandler(this.toolStripMenuItem_WorkCondition_Click);
			this.toolStripMenuItem_Kaeru.Click -= new System.EventHandler(this.toolStripMenuItem_Kaeru_Click);
			this.toolStripMenuItem_ResetCondition.Click -= new System.EventHandler(this.toolStripMenuItem_ResetCondition_Click);
			this.toolStripMenuItem_About.Click -= new System.EventHandler(this.toolStripMenuItem_About_Click);

			// 作業状態画面
			conditionView.ConditionViewSettingChane -= new System.EventHandler(this.OnConditionSettingChange);

			// カエル
			if (kaeruWindow != null)
			{
				// The handlers are removed before Close so the window's events no longer hold
				// delegates pointing back at this component.
				kaeruWindow.KaeruSettingChane -= new System.EventHandler(this.OnKaeruSettingCahnge);
				kaeruWindow.KaeruClick -= new System.EventHandler(this.OnKaeruClick);

				kaeruWindow.Close();
				kaeruWindow = null;
			}
		}

		/// <summary>
		/// Selects which of the two tray images the next timer tick shows; the value is flipped on
		/// every tick.
		/// </summary>
		private bool isKaeruIconL = true;

		/// <summary>
		/// Overwritten in the constructor by Settings.Default.KaeruClickCountMax (default 5), so
		/// this constant only applies until then.
		/// </summary>
		private int kaeruClickCountMax = define.KAERU_CLICK_COUNT_MAX;

		#region 初期化
		/// <summary>
		/// InitializeComponent must run first because every line after it uses the menu items and
		/// tray icon it creates. The settings model must exist before the work-condition model is
		/// configured, since its minute values become the model's limits.
		/// </summary>
		public NotifyIconView()
		{
			// コンポーネントの初期化
			InitializeComponent();

			#region タイトルの国際化。

			// Each text comes from the resource file for the current culture, so the menu follows
			// the UI language.
			this.notifyIcon.Text             = Resources.NotifyIconView_Title;
			this.toolStripMenuItem_Setting.Text        = Resources.NotifyIconView_toolStripMenuItem_Setting;
			this.toolStripMenuItem_Exit.Text           = Resources.NotifyIconView_toolStripMenuItem_Exit;
			this.toolStripMenuItem_WorkCondition.Text  = Resources.NotifyIconView_toolStripMenuItem_WorkCondition;
			this.toolStripMenuItem_ResetCondition.Text = Resources.NotifyIconView_toolStripMenuItem_ResetCondition;
			this.toolStripMenuItem_Kaeru.Text          = Resources.NotifyIconView_toolStripMenuItem_Kaeru;
			this.toolStripMenuItem_About.Text          = Resources.NotifyIconView_toolStripMenuItem_About;

			#endregion

			// 設定
			this.settingModel = new SettingModel();

			#region イベントハンドラ初期化
			// Click handlers are wired here, not in InitializeComponent, and Dispose removes
			// exactly this set again.
			this.toolStripMenuItem_Setting.Click        += new System.EventHandler(this.toolStripMenuItem_Setting_Click);
			this.toolStripMenuItem_Exit.Click           += new System.EventHandler(this.toolStripMenuItem_Exit_Click);
			this.toolStripMenuItem_WorkCondition.Click  += new System.EventHandler(this.toolStripMenuItem_WorkCondition_Click);
			this.toolStripMenuItem_Kaeru.Click          += new System.EventHandler(this.toolStripMenuItem_Kaeru_Click);
			this.toolStripMenuItem_ResetCondition.Click += new System.EventHandler(this.toolStripMenuItem_ResetCondition_Click);
			this.toolStripMenuItem_About.Click          += new System.EventHandler(this.toolStripMenuItem_About_Click);
			#endregion

			#region コンポーネント初期化

			// 作業状況管理クラス
			this.conditionWorkModel = new CondtionWorkModel(Settings.Default.DetectSecSpan);
			this.conditionWorkModel.KaeruConditionChanged += new System.EventHandler(this.OnKaeruUpdate);
			this.conditionWorkModel.KaeruCulickReset += new System.EventHandler(this.OnKaeruClickReset);


			// The settings hold minutes and the model takes seconds, so each value is multiplied
			// by ONE_MINIT (60); for example, 45 minutes becomes 2700.
			this.conditionWorkModel.ConditionWorkMax        = this.settingModel.WorkMaxTime   * define.ONE_MINIT;   // 手動
			this.conditionWorkModel.ConditionWorkLimit      = this.settingModel.WorkLimitTime * define.ONE_MINIT;   // 手動
			this.conditionWorkModel.ConditionWorkRest       = this.settingModel.WorkRestTime  * define.ONE_MINIT;   // 手動
			// The amount by which a frog click lowers the working value; the setting defaults to
			// 0.8.
			this.conditionWorkModel.ReduceConditionWorkingValue =Settings.Default.ReduceWorkingValue;

			// 作業状況表示
			this.conditionView = new ConditionView(this.conditionWorkModel);
			// The view raises this event when its environment changes, and
			// OnConditionSettingChange then moves it back on screen.
			this.conditionView.ConditionViewSettingChane += new System.EventHandler(this.OnConditionSettingChange);

			// かえるイメージ
			this.kaeruWindow = null;

			// カエルをクリックした満腹限界回数
			this.kaeruClickCountMax = Settings.Default.KaeruClickCountMax;
			#endregion
		}
		#endregion


		#region イベントハンドラたち
		/// <summary>
		/// 環境設定変更イベント。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnConditionSettingChange(object sender, EventArgs e)
		{
			// 作業状況ウィンドウを画面内に再配置する。
			if (conditionView.IsShow)
			{
				// Runs only while the view is shown. It is placed back inside the screen first and
				// activated, then the frog is raised above it.
				conditionView.SetLocation();
				conditionView.Activate();

				// カエルウィンドウは入れ替わる。
				if (this.kaeruWindow != null)
				{
					this.kaeruWindow.Topmost = true;
					this.kaeruWindow.Activate();
				}
			}
		}

		/// <summary>
		/// かえるのイメージのサイズ変化イベント。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnKaeruSettingCahnge(object sender, EventArgs e)
		{
			// 開いたままだとこんな感じ。
			if (this.kaeruWindow != null)
			{
				// The walking state is saved because the replacement window starts fresh; it is
				// set again only after the new handlers are attached.
				bool enableWalk = this.kaeruWindow.EnableWalk;

				this.kaeruWindow.KaeruSettingChane -= new System.EventHandler(this.OnKaeruSettingCahnge);
				this.kaeruWindow.KaeruClick -= new System.EventHandler(this.OnKaeruClick);

				// 一つの画面に複数のカエルが出ると正常な描画が成されないのでクローズする。
				this.kaeruWindow.Close();
				this.kaeruWindow = null;


				// The new window is built with the current ImageSize from the settings model,
				// which is how a size change reaches the frog.
				this.kaeruWindow = new KaeruWindow();
				this.kaeruWindow.MakeStoryBord(this.settingModel.ImageSize);
				this.kaeruWindow.Show();
				this.kaeruWindow.Topmost = true;
				this.kaeruWindow.Activate();

				this.kaeruWindow.KaeruSettingChane += new System.EventHandler(this.OnKaeruSettingCahnge);
				this.kaeruWindow.KaeruClick += new System.EventHandler(this.OnKaeruClick);
				this.kaeruWindow.EnableWalk = enableWalk;
			}
		}

		/// <summary>
		/// カエルクリックイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnKaeruClick(object sender, EventArgs e)
		{
			// セリフ出す。
			if (this.kaeruClickCount < this.kaeruClickCountMax)
			{
				// 会話文セット。
				this.kaeruWindow.SetKaeruMessage(Settings.Default.ReduceKaeruMessage);

				// 会話タイマー起動
				this.timerKaeruClick.Enabled = true;
			}

			// The count increases on every click, even past the limit. With a limit of 5, the
			// first five clicks (count 0 to 4 beforehand) show the message and start the timer,
			// and later clicks do nothing until the model raises KaeruCulickReset.
			this.kaeruClickCount++;
		}

		/// <summary>
		/// カエルクリック初期化。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnKaeruClickReset(object sender, EventArgs e)
		{
			// Called through the model's KaeruCulickReset event, which allows the frog to respond
			// to clicks again.
			this.kaeruClickCount = 0;
		}

		/// <summary>
		/// カエルの表示
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnKaeruUpdate(object sender, EventArgs e)
		{
			// かえる表示
			if (((CondtionWorkModel)sender).ShowKaeru)
			{
				// At most one frog window exists. A second show request only activates the
				// existing window rather than opening another.
				if (this.kaeruWindow == null)
				{
					this.kaeruWindow = new KaeruWindow();
					this.kaeruWindow.MakeStoryBord(this.settingModel.ImageSize);
					this.kaeruWindow.Show();
					this.kaeruWindow.KaeruSettingChane += new System.EventHandler(this.OnKaeruSettingCahnge);
					this.kaeruWindow.KaeruClick +=new System.EventHandler(this.OnKaeruClick);
				}
				else
				{
					this.kaeruWindow.Activate();
				}
			}
			// かえる非表示
			else if (this.kaeruWindow != null)
			{
				// When the model hides the frog, walking is stopped and the handlers are detached
				// before the window closes and the field is cleared.
				this.kaeruWindow.KaeruSettingChane -= new System.EventHandler(this.OnKaeruSettingCahnge);
				this.kaeruWindow.KaeruClick -= new System.EventHandler(this.OnKaeruClick);
				this.kaeruWindow.EnableWalk = false;
				this.kaeruWindow.Close();
				this.kaeruWindow = null;
			}

			// カエルの動作
			if (this.kaeruWindow != null)
			{
				// The walking state is synced on every model event, including right after a window
				// is created, so a new frog walks at once if MoveKaeru is set.
				if (((CondtionWorkModel)sender).MoveKaeru)
				{
					this.kaeruWindow.EnableWalk = true;
				}
				else
				{
					this.kaeruWindow.EnableWalk = false;
				}
			}
		}
		#endregion

		#region コンテキストメニュー

		/// <summary>
		/// バージョン情報
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_About_Click(object sender, EventArgs e)
		{
			AboutBox.Execute();
		}

		/// <summary>
		/// リセット
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_ResetCondition_Click(object sender, EventArgs e)
		{
			// Uses the WPF message box; any answer other than Yes leaves the work condition
			// unchanged.
			if (System.Windows.MessageBox.Show(
					Resources.ConfirmReset_Message, 
					Resources.ConfirmReset_Title, 
					System.Windows.MessageBoxButton.YesNo).Equals(System.Windows.MessageBoxResult.Yes))
			{
				this.conditionWorkModel.ResetConditionWorking();
			}
		}

		/// <summary>
		/// かえる表示設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_Kaeru_Click(object sender, EventArgs e)
		{
			// Toggles the frog from the menu; the size-change and click handlers are attached as
			// for the frog the work model shows.
			if (this.kaeruWindow == null)
			{
				// This menu item is created hidden in InitializeComponent, so it is not in the
				// visible menu.
				this.kaeruWindow = new KaeruWindow();
				this.kaeruWindow.MakeStoryBord(this.settingModel.ImageSize);
				this.kaeruWindow.Show();
				this.kaeruWindow.KaeruSettingChane += new System.EventHandler(this.OnKaeruSettingCahnge);
				this.kaeruWindow.KaeruClick += new System.EventHandler(this.OnKaeruClick);
			}
			else
			{
				this.kaeruWindow.Close();
				this.kaeruWindow = null;
			}
		}

		/// <summary>
		/// 設定ダイアログへ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_Setting_Click(object sender, EventArgs e)
		{
			// The flag stays true while the dialog is open, so a second Setting click activates
			// the open dialog instead of creating another one.
			if (this.isShowDialog == false)
			{
				this.isShowDialog = true;
				this.settingView = new SettingView(this.settingModel);
				// ShowDialog blocks until the dialog closes, so the model receives the edited
				// minute values only after the user finishes.
				this.settingView.ShowDialog();

				// 勤務状況
				this.conditionWorkModel.ConditionWorkMax = this.settingModel.WorkMaxTime * define.ONE_MINIT;
				this.conditionWorkModel.ConditionWorkLimit = this.settingModel.WorkLimitTime * define.ONE_MINIT;
				this.conditionWorkModel.ConditionWorkRest = this.settingModel.WorkRestTime * define.ONE_MINIT;

				// Cleared only after the values are copied, so the next click opens a fresh dialog
				// on the same settings model.
				this.isShowDialog = false;
			}
			else
			{
				this.settingView.Activate();
			}
		}

		/// <summary>
		/// 作業状況変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_WorkCondition_Click(object sender, EventArgs e)
		{
			// SetLocation runs after Show so the view is placed with its real size; the frog is
			// then raised so it stays in front of the view.
			this.conditionView.Show();
			this.conditionView.SetLocation();

			if (this.kaeruWindow != null)
			{
				this.kaeruWindow.Activate();
				this.kaeruWindow.Topmost = true;
			}
		}

		/// <summary>
		/// アプリを閉じるよ。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripMenuItem_Exit_Click(object sender, EventArgs e)
		{
			// Both timers are stopped before the WPF application shuts down, so no icon swap or
			// work reduction runs during shutdown.
			if (System.Windows.MessageBox.Show(Resources.ConfirmExit_Message, Resources.ConfirmExit_Title, System.Windows.MessageBoxButton.YesNo).Equals(System.Windows.MessageBoxResult.Yes))
			{
				this.timerKaeruICon.Enabled = false;
				this.timerKaeruClick.Enabled = false;
				System.Windows.Application.Current.Shutdown();
			}
		}

		/// <summary>
		/// マウス右クリックでタスクトレイを常に前面に出したい。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenuStrip1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Only reacts when Alt is held while the menu has the key focus; it passes the desktop
			// window handle to SetForegroundWindow.
			if (e.Alt)
			{
				// win32apiのSetForegroundWindowなんたら。
				NativeMethods.SetForegroundWindow(NativeMethods.GetDesktopWindow());
			}
		}

		#endregion

		#region タイマー
		/// <summary>
		/// カエルタスクのアイコン2つセットで羽をパタパタする。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerKaeruICon_Tick(object sender, EventArgs e)
		{
			// With a 500 ms interval the icon alternates L, R, L, R, which gives the two-frame
			// flapping.
			this.isKaeruIconL = !this.isKaeruIconL;
			// The icon shown until now is disposed once replaced, so its handle is freed at once.
			System.Drawing.Icon oldIcon = this.notifyIcon.Icon;

			if (this.isKaeruIconL)
			{
				this.notifyIcon.Icon = Resources.KaeruIconL;
			}
			else
			{
				this.notifyIcon.Icon = Resources.KaeruIconR;
			}
			oldIcon.Dispose();
		}

		/// <summary>
		/// カエルクリックタイマーイベント。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerKaeruClick_Tick(object sender, EventArgs e)
		{
			// 1回で終わり。
			this.timerKaeruClick.Enabled = false;
			// こうそくこうか。
			this.conditionWorkModel.ReduceConditionWorking();
		}
		#endregion

		/// <summary>
		/// These controls are created and configured in InitializeComponent; the constructor and
		/// handlers only set their text and events.
		/// </summary>
		private System.Windows.Forms.NotifyIcon notifyIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Setting;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Exit;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_WorkCondition;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Kaeru;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ResetCondition;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Enabled at creation with a 500 ms interval, so the icon starts animating as soon as the
		/// component is built.
		/// </summary>
		private System.Windows.Forms.Timer timerKaeruICon;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_About;
		/// <summary>
		/// Interval 1500 ms and off at creation. OnKaeruClick starts it, and its tick turns it off
		/// again, so each accepted click gives exactly one reduction.
		/// </summary>
		private System.Windows.Forms.Timer timerKaeruClick;
	}
}
