namespace EyeSaver10
{
	/// <summary>
	/// 色々なマジックナンバー集
	/// </summary>
	internal static class define
	{

		#region 必要なもの

		// 0整数
		public const int INT_ZERO = 0;

		// 0整数
		public const uint UINT_ZERO = 0;

		#endregion

		#region 体用

		/// <summary>
		/// ユーザーの操作のマウス・キーボード検知の間隔
		/// </summary>
		public const int DETECT_SEC_SPAN = 3;

		/// <summary>
		/// 作業状況
		/// </summary>
		public const int CONDITION_WORKING_DEFAULT = 0;

		/// <summary>
		/// 作業状況：最大作業時間  -→手動
		/// </summary>
		public const int CONDITION_WORK_MAX_DEFAULT = 45;

		/// <summary>
		/// 作業状況：限界作業時間  -→手動
		/// </summary>
		public const int CONDITION_WORK_LIMIT_DEFAULT = 50;

		/// <summary>
		/// 作業状況：最大休憩時間  -→手動
		/// </summary>
		public const int CONDITION_WORK_REST_DEFAULT = 15;

		/// <summary>
		/// 作業状況：減らしていく値
		/// </summary>
		public const float REDUCE_CONDITION_WORKING_VALUE_DEFAULT = 0.8f;

		/// <summary>
		/// カエルクリックの満腹メーター
		/// </summary>
		public const int KAERU_CLICK_COUNT_MAX = 5;
		#endregion

		#region コントローラ用

		/// <summary>
		/// カエルの動作ミリ秒
		/// </summary>
		public const int KAERUCTRL_MILLI_SPAN = 10;

		/// <summary>
		/// カエルの動作間の最大ミリ秒
		/// </summary>
		public const int KAERUCTRL_INTERVAL_MAX = 300;

		/// <summary>
		/// カエルの動作間の最小ミリ秒(たとえばTanTanに跳ねる。)
		/// </summary>
		public const int KAERUCTRL_INTERVAL_MIN = 40;

		/// <summary>
		/// 状態ビューの余白
		/// </summary>
		public const int CONDITIONVIEW_MARGIN = 10;

		/// <summary>
		/// かえるウィンドウの余白
		/// </summary>
		public const int KAERUWINDOW_MARGIN = 10;
		#endregion

		#region 見た目調整
		/// <summary>
		/// かえるサイズ
		/// </summary>
		public const double KAERU_RATIO = 0.86;

		/// <summary>
		/// KAERU WALK　このミリ秒ごとに遷移
		/// </summary>
		public const int KAERU_WALK_TIME = 8000;

		/// <summary>
		/// 1分がこの秒数。
		/// </summary>
		public const int ONE_MINIT = 60;

		/// <summary>
		/// カエルサイズ基本
		/// </summary>
		public const int KAERU_SIZE_BASE = 220;

		/// <summary>
		/// カエルサイズ倍率
		/// </summary>
		public const int KAERU_SIZE_RATIO = 30;

		#endregion

		#region 設定用
		/// <summary>
		/// 設定画面で設定できる分の幅
		/// </summary>
		public const int SETTING_MINUTE_MIN = 1;
		/// <summary>
		/// Upper bound in minutes; 120 becomes 7200 seconds after conversion with ONE_MINIT.
		/// </summary>
		public const int SETTING_MINUTE_MAX = 120;
		#endregion

		#region 定数値

		/// <summary>
		/// 定数値100
		/// </summary>
		public const int CONDITION_PERCENT_100 = 100;

		/// <summary>
		/// 定数値50
		/// </summary>
		public const int CONDITION_PERCENT_50 = 50;

		/// <summary>
		/// 定数値240
		/// </summary>
		public const byte COLOR_MAX = 240;

		/// <summary>
		/// 定数値0
		/// </summary>
		public const byte COLOR_MIN = 0;
		#endregion

		#region ハンドル用特別処理
		/// <summary>
		/// Fixed name for a named system semaphore, so every running copy of the program opens the
		/// same object.
		/// </summary>
		public const string SEMAPHORE_NAME = "DDC029C2-8C8C-41DF-ABD5-625EED404BF0";

		/// <summary>
		/// A count of one means only a single holder at a time, which limits the app to one running
		/// instance.
		/// </summary>
		public const int SEMAPHORE_COUNT = 1;
		#endregion

		#region win32用定義。https://msdn.microsoft.com/ja-jp/library/cc144177(v=vs.85).aspxから引用
		/// <summary>
		/// Field order and uint widths follow the Win32 layout; cbSize must be set to the struct
		/// size before the call or the call fails.
		/// </summary>
		public struct LASTINPUTINFO
		{
			/// <summary>
			/// Size of this struct in bytes, 8 for two uints.
			/// </summary>
			public uint cbSize;
			/// <summary>
			/// Tick count of the last input, in milliseconds since system start; comparing it with
			/// the current tick count gives the idle time.
			/// </summary>
			public uint dwTime;
		}

		/// <summary>
		///The WM_SETTINGCHANGE message is sent to all top-level windows when the SystemParametersInfo function changes a system-wide setting or when policy settings have changed. Applications should send WM_SETTINGCHANGE when making changes to system policies using RegSetValueEx, in which case lParam should point to the string "Policy".
		/// </summary>
		public const int WM_SETTINGCHANGE = 0x001A;

		// 変更した設定がワークエリア
		public const int SPI_SETWORKAREA = 47;

		// タスクバーの座標取得
		public const int ABM_GETTASKBARPOS = 5;

		// タスクバーの位置
		// タスクバーが下に在ったら３
		public const int ABE_BOTTOM = 3;

		// タスクバーが左に在ったら０
		public const int ABE_LEFT = 0;

		// タスクバーが右に在ったら２
		public const int ABE_RIGHT = 2;

		// タスクバーが上に在ったら１
		public const int ABE_TOP = 1;

		/// <summary>
		/// ワークエリアの矩形を検索します。ワークエリアは、タスクバーと固定されたアプリケーションバーを除いたプライマリ・モニターの矩形です。 
		///
		/// Windows 2000 以降: SPI_GETWORKAREA には、複数のモニターを含むデスクトップは考慮されません。 モニターを明示的に指定するには、GetMonitorInfo 関数を使用してください。
		/// </summary>
		public const int SPI_GETWORKAREA = 48;

		/// <summary>
		/// アイコン間の垂直方向の間隔をピクセル単位で決定することを指定します (初期値は75)。
		/// </summary>
		public const int SPI_ICONVERTICALSPACING = 24;
		#endregion
	}
}
