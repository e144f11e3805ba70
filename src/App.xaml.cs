/*
 * Keeps a single instance of the tray app running. At startup it takes a slot from a named system
 * semaphore without waiting; if no slot is free, it shuts down. Otherwise it keeps the semaphore
 * and creates the tray icon view. On exit it disposes the view and releases the slot, so a later
 * launch can start.
 */
namespace EyeSaver10
{
	using System.Threading;
	using System.Windows;

	/// <summary>
	/// タスクトレイに常駐するアプリ
	/// </summary>
	public partial class App : Application
	{
		// 多重起動防止
		private Semaphore semaphore;

		// タスクトレイ
		private NotifyIconView notifyIconView;

		/// <summary>
		/// 起動。既に起動していれば終わる。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Application_Startup(object sender, StartupEventArgs e)
		{
			Semaphore semaphore = new Semaphore(define.SEMAPHORE_COUNT, define.SEMAPHORE_COUNT, define.SEMAPHORE_NAME);
			if (!semaphore.WaitOne(define.INT_ZERO))
			{
				semaphore.Dispose();
				this.Shutdown();
				return;
			}
			this.semaphore = semaphore;

			this.notifyIconView = new NotifyIconView();
		}

		/// <summary>
		/// 終了。タスクトレイのアイコンを消してセマフォを返す。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Application_Exit(object sender, ExitEventArgs e)
		{
			if (this.notifyIconView != null)
			{
				this.notifyIconView.Dispose();
			}
			// The field is null when startup shut down early, so a slot that was never taken is
			// never released.
			if (this.semaphore != null)
			{
				this.semaphore.Release();
				this.semaphore.Dispose();
			}
		}
	}
}
