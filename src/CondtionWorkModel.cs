/*
 * Tracks a work-condition score in seconds, driven by a DispatcherTimer that the constructor
 * creates and starts. On each tick it asks Windows for the last input time. If that time changed,
 * the span counts as worked and adds its length to the score, up to ConditionWorkLimit; otherwise
 * a rest share is subtracted, down to the default. Every change raises KaeruConditionChanged, and
 * falling to the default from above also raises KaeruCulickReset. ShowKaeru, MoveKaeru and
 * ConditionWorkPercent are all read from the score.
 */
namespace EyeSaver10
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Threading;

	/// <summary>
	/// 作業状況管理クラス
	/// </summary>
	public class CondtionWorkModel : IDisposable
	{
		#region EventHandler

		// 作業状況の変化（検知の間隔ごと、リセット時）
		public event EventHandler KaeruConditionChanged;

		// 作業状況が初期値まで戻った
		public event EventHandler KaeruCulickReset;

		#endregion

		#region Field

		// 検知タイマー
		private DispatcherTimer dispatcherTimer;

		// 検知の間隔（秒）
		private int detectSecSpan;

		// 前回のマウス・キーボード入力時刻
		private uint lastInputTime = define.UINT_ZERO;

		// 作業状況（秒）
		private double conditionWorking = define.CONDITION_WORKING_DEFAULT;

		#endregion

		#region Property

		// 作業状況：最大作業時間（秒）
		public int ConditionWorkMax { get; set; }

		// 作業状況：限界作業時間（秒）
		public int ConditionWorkLimit { get; set; }

		// 作業状況：最大休憩時間（秒）
		public int ConditionWorkRest { get; set; }

		// 作業状況：減らしていく値
		public float ReduceConditionWorkingValue { get; set; }

		// カエル表示
		public bool ShowKaeru
		{
			get { return this.conditionWorking >= this.ConditionWorkMax; }
		}

		// カエル歩く
		public bool MoveKaeru
		{
			get { return this.conditionWorking >= this.ConditionWorkLimit; }
		}

		/// <summary>
		/// 限界作業時間に対する作業状況（パーセント）
		/// </summary>
		public double ConditionWorkPercent
		{
			// Divides by ConditionWorkLimit, so the limit must not be zero. A score equal to the
			// limit gives 100; 4.5 of 9 seconds gives 50.
			get { return this.conditionWorking * define.CONDITION_PERCENT_100 / this.ConditionWorkLimit; }
		}

		#endregion

		#region Constructor

		public CondtionWorkModel(int detectSecSpan)
		{
			this.detectSecSpan = detectSecSpan;
			// The defaults are scaled by ONE_MINIT because the score and these thresholds are in
			// seconds. The properties may still be overwritten after construction.
			this.ConditionWorkMax = define.CONDITION_WORK_MAX_DEFAULT * define.ONE_MINIT;
			this.ConditionWorkLimit = define.CONDITION_WORK_LIMIT_DEFAULT * define.ONE_MINIT;
			this.ConditionWorkRest = define.CONDITION_WORK_REST_DEFAULT * define.ONE_MINIT;
			this.ReduceConditionWorkingValue = define.REDUCE_CONDITION_WORKING_VALUE_DEFAULT;

			// イベントはUIスレッドで上がる。
			this.dispatcherTimer = new DispatcherTimer(DispatcherPriority.Normal);
			// The timer runs on the dispatcher of the constructing thread and starts right away.
			this.dispatcherTimer.Interval = TimeSpan.FromSeconds(detectSecSpan);
			this.dispatcherTimer.Tick += new EventHandler(this.dispatcherTimer_Tick);
			this.dispatcherTimer.Start();
		}

		#endregion

		#region method

		/// <summary>
		/// カエルクリックで作業状況を減らす。
		/// </summary>
		public void ReduceConditionWorking()
		{
			// Multiplies without raising any event, so listeners see the new score only at the
			// next tick. A factor of 0.8 turns 9 seconds into 7.2.
			this.conditionWorking *= this.ReduceConditionWorkingValue;
		}

		/// <summary>
		/// 作業状況を初期値に戻す。
		/// </summary>
		public void ResetConditionWorking()
		{
			this.SetConditionWorking(define.CONDITION_WORKING_DEFAULT);
		}

		/// <summary>
		/// 検知の間隔ひとつ分、作業状況を進める。
		/// </summary>
		/// <param name="isWorked">その間にマウス・キーボード入力があった</param>
		internal void DetectConditionWorking(bool isWorked)
		{
			if (isWorked)
			{
				// With a 3-second span and a limit of 9, worked ticks take the score 3, 6, 9, 9.
				this.SetConditionWorking(Math.Min(this.conditionWorking + this.detectSecSpan, this.ConditionWorkLimit));
			}
			else
			{
				// 最大休憩時間で限界作業時間分が回復する。
				double rest = (double)this.detectSecSpan * this.ConditionWorkLimit / this.ConditionWorkRest;
				// The rest share is span × limit ÷ rest time, so idling for a full
				// ConditionWorkRest recovers the whole limit. With a span of 3, a limit of 9 and a
				// rest of 6, each idle tick removes 4.5, taking the score 9, 4.5, 0, 0.
				this.SetConditionWorking(Math.Max(this.conditionWorking - rest, define.CONDITION_WORKING_DEFAULT));
			}
		}

		/// <summary>
		/// 作業状況を変えて通知する。
		/// </summary>
		/// <param name="value"></param>
		private void SetConditionWorking(double value)
		{
			// Computed before the store because it needs the old score. It is true only when the
			// score crosses down to the default, so idle ticks that stay at the default raise no
			// second reset.
			bool isReset = (value <= define.CONDITION_WORKING_DEFAULT && this.conditionWorking > define.CONDITION_WORKING_DEFAULT);
			this.conditionWorking = value;

			// Fires on every call, even when the value is unchanged, such as worked ticks at the
			// cap.
			if (this.KaeruConditionChanged != null)
			{
				this.KaeruConditionChanged(this, new EventArgs());
			}

			// カエルクリック初期化。
			if (isReset && this.KaeruCulickReset != null)
			{
				this.KaeruCulickReset(this, new EventArgs());
			}
		}

		/// <summary>
		/// 検知タイマーイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dispatcherTimer_Tick(object sender, EventArgs e)
		{
			define.LASTINPUTINFO lastInputInfo = new define.LASTINPUTINFO();
			// GetLastInputInfo requires cbSize to hold the struct size before the call.
			lastInputInfo.cbSize = (uint)Marshal.SizeOf(lastInputInfo);
			NativeMethods.GetLastInputInfo(ref lastInputInfo);

			// 前回から入力時刻が変わっていれば作業していた。
			bool isWorked = (lastInputInfo.dwTime != this.lastInputTime);
			// dwTime is the tick count of the last input, so comparing it with the previous tick's
			// value detects any input in between, however many events there were.
			this.lastInputTime = lastInputInfo.dwTime;

			this.DetectConditionWorking(isWorked);
		}

		/// <summary>
		/// タイマー停止。
		/// </summary>
		public void Dispose()
		{
			this.dispatcherTimer.Stop();
			// Unhooking after stopping leaves the timer holding no reference to this model.
			this.dispatcherTimer.Tick -= new EventHandler(this.dispatcherTimer_Tick);
		}

		#endregion
	}
}
