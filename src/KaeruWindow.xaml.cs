/*
 * Hosts the animated control in a window laid along the bottom of the primary work area and makes
 * it walk across that window. MakeStoryBord reads the taskbar edge and the work area, sizes and
 * places the window and control, and builds a looping storyboard on the control's Canvas.Left.
 * EnableWalk then starts or stops that storyboard together with the leg animation. After the
 * window loads, a hook turns work-area and icon-spacing setting changes into KaeruSettingChane,
 * and a mouse-up on the control raises KaeruClick.
 */
using System;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.ComponentModel;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows.Input;
using System.Windows.Controls;

namespace EyeSaver10
{
	public partial class KaeruWindow : Window
	{
		#region EventHandler

		/// <summary>
		/// Raised when WM_SETTINGCHANGE arrives with SPI_SETWORKAREA or SPI_ICONVERTICALSPACING in
		/// wParam.
		/// </summary>
		public event EventHandler KaeruSettingChane;
		public event EventHandler KaeruClick;

		#endregion

		#region Field

		/// <summary>
		/// Assigned only by MakeStoryBord, so that method must have completed before EnableWalk is
		/// set to true.
		/// </summary>
		private Storyboard storyboard;
		private DoubleAnimationUsingKeyFrames animation;
		private HwndSource hwndSource;

		private bool _EanbleWalk;

		#endregion

		#region Constructor

		public KaeruWindow()
		{
			InitializeComponent();
		}

		#endregion

		#region method

		public void MakeStoryBord(double KaeruHeight)
		{
			NativeMethods.APPBARDATA abd = new NativeMethods.APPBARDATA();
			abd.cbSize = Marshal.SizeOf(abd);
			abd.hWnd = NativeMethods.FindWindow(Properties.Resources.SHELL_TRAYYEND, null);
			// If the taskbar position or the work area cannot be read, the method returns early
			// and leaves the size, the position and the storyboard unchanged.
			if (!NativeMethods.SHAppBarMessage(define.ABM_GETTASKBARPOS, ref abd))
			{
				return;
			}
			NativeMethods.RECT rcMonitor = new NativeMethods.RECT();
			int flag = NativeMethods.SystemParametersInfo(define.SPI_GETWORKAREA, 0, ref rcMonitor, 0);
			if (flag == 0)
			{
				return;
			}

			int iMonitorHeight = (rcMonitor.Bottom - rcMonitor.Top);
			int iMonitorWidth = (rcMonitor.Right - rcMonitor.Left);

			kaeruWindow.Height = KaeruHeight * define.KAERU_SIZE_RATIO + define.KAERU_SIZE_BASE;
			// Each edge places the window's bottom KAERUWINDOW_MARGIN above the work area bottom.
			// For example, with a work area 1040 high, a window height of 100 and a margin of 10,
			// Top is 930. A top taskbar also adds its bottom coordinate.
			switch (abd.uEdge)
			{
				case define.ABE_BOTTOM:
				//下側
				kaeruWindow.Top = (iMonitorHeight - (kaeruWindow.Height + define.KAERUWINDOW_MARGIN));
				kaeruWindow.Left = 0;
				kaeruWindow.Width = iMonitorWidth;
				break;
				case define.ABE_LEFT:
				//左側
				kaeruWindow.Top = (iMonitorHeight - (kaeruWindow.Height + define.KAERUWINDOW_MARGIN));
				kaeruWindow.Left = abd.rc.Right;
				kaeruWindow.Width = iMonitorWidth;
				break;
				case define.ABE_RIGHT:
				//右側
				kaeruWindow.Top = (iMonitorHeight - (kaeruWindow.Height + define.KAERUWINDOW_MARGIN));
				kaeruWindow.Left = 0;
				kaeruWindow.Width = iMonitorWidth;
				break;
				case define.ABE_TOP:
				//上側
				kaeruWindow.Top = (iMonitorHeight - (kaeruWindow.Height + define.KAERUWINDOW_MARGIN)) + abd.rc.Bottom;
				kaeruWindow.Left = 0;
				kaeruWindow.Width = iMonitorWidth;
				break;
			}

			kaeruControl.Height = kaeruWindow.Height;
			kaeruControl.Width = kaeruControl.Height * define.KAERU_RATIO;

			// The control starts flush with the window's right edge, and this Canvas.Left value is
			// where the walk begins.
			Canvas.SetLeft(kaeruControl, kaeruWindow.Width - kaeruControl.Width);

			this.storyboard = new Storyboard();
			this.storyboard.RepeatBehavior = RepeatBehavior.Forever;
			this.storyboard.AutoReverse = true;
			this.animation = new DoubleAnimationUsingKeyFrames();

			// The single key frame moves Canvas.Left from its current value to 0 over
			// KAERU_WALK_TIME milliseconds, and AutoReverse brings it back. For example, with a
			// window 1920 wide and a control 200 wide, the control walks from 1720 to 0 and back,
			// forever.
			this.animation.KeyFrames.Add( new LinearDoubleKeyFrame( 0.0, KeyTime.FromTimeSpan( TimeSpan.FromMilliseconds( define.KAERU_WALK_TIME ) ) ) );

			Storyboard.SetTargetName(this.animation, kaeruControl.Name );
			Storyboard.SetTarget( this.animation, kaeruControl );
			Storyboard.SetTargetProperty( this.animation, new PropertyPath( Canvas.LeftProperty ) );

			this.storyboard.Children.Add(this.animation);
			kaeruControl.SetKaeruMessage();
		}

		public void SetKaeruMessage( string msg )
		{
			this.kaeruControl.SetKaeruMessage( msg );
		}

		/// <summary>
		/// >ウォークオンオフ
		/// </summary>
		/// <value>true if enable walk; otherwise, false.</value>
		public bool EnableWalk
		{
			get { return this._EanbleWalk; }
			set 
			{
				// Setting true restarts the walk every time. Setting false stops it only if
				// walking was on, so false before MakeStoryBord never touches the storyboard.
				if (value)
				{
					kaeruControl.MoveLegsEnable = true;
					this.storyboard.Begin( this, true );
				}
				else if( this._EanbleWalk == true )
				{
					kaeruControl.MoveLegsEnable = false;
					this.storyboard.Stop( this );
				}
				this._EanbleWalk = value; 
			}
		}


		#endregion

		#region event

		/// <summary>
		/// フォームのロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void kaeruWindow_Loaded( object sender, RoutedEventArgs e )
		{
			// The window handle exists only after the window has loaded, so the hook is attached
			// here and not in the constructor.
			hwndSource = HwndSource.FromHwnd( new WindowInteropHelper( this ).Handle );
			hwndSource.AddHook( new HwndSourceHook( WndProc ) );
		}

		/// <summary>
		/// フォームを閉じる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void kaeruWindow_Closing( object sender, CancelEventArgs e )
		{
			if( hwndSource != null )
			{
				// A new delegate for the same method on the same instance compares equal, so this
				// call removes the hook added at load.
				hwndSource.RemoveHook( new HwndSourceHook( WndProc ) );
				hwndSource = null;
			}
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
		private IntPtr WndProc( IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled )
		{
			if( msg == define.WM_SETTINGCHANGE ) 
			{
				if( wParam.Equals( (IntPtr)define.SPI_SETWORKAREA ) 
					|| wParam.Equals( (IntPtr)define.SPI_ICONVERTICALSPACING ) )
				{
					OnKaeruSettingChange( new EventArgs() );
				}
			}
			// handled stays false and zero is returned, so every message still reaches normal
			// window processing.
			return IntPtr.Zero;
		}

		private void OnKaeruSettingChange( EventArgs eventArgs)
		{
			if( KaeruSettingChane != null )
			{
				KaeruSettingChane( this, eventArgs );
			}
		}

		private void kaeruControl_MouseUp( object sender, MouseButtonEventArgs e )
		{
			this.OnKaeruClick( new EventArgs() );
		}

		private void OnKaeruClick( EventArgs eventArgs )
		{
			if( KaeruClick != null )
			{
				KaeruClick( this, eventArgs );
			}
		}


		#endregion
	}
}
