/*
 * Builds the About dialog. The constructor lets the designer code create the controls, then fills
 * their texts from resource strings and puts the running assembly's version into the version
 * label. Execute shows the dialog modally and disposes it once it closes.
 */
namespace EyeSaver10
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;
	using EyeSaver10.Properties;

	/// <summary>
	/// バージョン情報
	/// </summary>
	public partial class AboutBox : Form
	{
		#region 初期化
		public AboutBox()
		{
			InitializeComponent();

			#region タイトルの国際化。

			// Texts are set only after InitializeComponent, because the labels do not exist before
			// it.
			this.Text                  = Resources.AboutBox_Title;
			this.labelProductName.Text = Resources.AboutBox_ProductName;
			this.labelVersion.Text     = String.Format(Resources.AbouBox_Version, Assembly.GetExecutingAssembly().GetName().Version);
			this.labelCopyright.Text   = Resources.AboutBox_Copyright;
			this.okButton.Text         = Resources.AboutBox_buttonOK;

			#endregion
		}
		#endregion

		/// <summary>
		/// モーダルで表示する。
		/// </summary>
		public static void Execute()
		{
			using (AboutBox aboutBox = new AboutBox())
			{
				aboutBox.ShowDialog();
			}
		}
	}
}
