namespace EyeSaver10
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows;
	using System.Windows.Forms;
	using EyeSaver10.Properties;

	public partial class NotifyIconView
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region コンポーネント デザイナーで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotifyIconView));
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_Kaeru = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_Setting = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_WorkCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem_ResetCondition = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
			this.timerKaeruICon = new System.Windows.Forms.Timer(this.components);
			this.timerKaeruClick = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip.SuspendLayout();
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Visible = true;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_About,
            this.toolStripSeparator3,
            this.toolStripMenuItem_Kaeru,
            this.toolStripSeparator2,
            this.toolStripMenuItem_Setting,
            this.toolStripMenuItem_WorkCondition,
            this.toolStripMenuItem_ResetCondition,
            this.toolStripSeparator1,
            this.toolStripMenuItem_Exit});
			this.contextMenuStrip.Name = "contextMenuStrip1";
			this.contextMenuStrip.Size = new System.Drawing.Size(169, 132);
			// 
			// toolStripMenuItem_About
			// 
			this.toolStripMenuItem_About.Name = "toolStripMenuItem_About";
			this.toolStripMenuItem_About.Size = new System.Drawing.Size(168, 22);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
			this.toolStripSeparator3.Visible = false;
			// 
			// toolStripMenuItem_Kaeru
			// 
			this.toolStripMenuItem_Kaeru.Name = "toolStripMenuItem_Kaeru";
			this.toolStripMenuItem_Kaeru.Size = new System.Drawing.Size(168, 22);
			this.toolStripMenuItem_Kaeru.Visible = false;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(165, 6);
			// 
			// toolStripMenuItem_Setting
			// 
			this.toolStripMenuItem_Setting.Name = "toolStripMenuItem_Setting";
			this.toolStripMenuItem_Setting.Size = new System.Drawing.Size(168, 22);
			this.toolStripMenuItem_Setting.Tag = "hide";
			// 
			// toolStripMenuItem_WorkCondition
			// 
			this.toolStripMenuItem_WorkCondition.Name = "toolStripMenuItem_WorkCondition";
			this.toolStripMenuItem_WorkCondition.Size = new System.Drawing.Size(168, 22);
			// 
			// toolStripMenuItem_ResetCondition
			// 
			this.toolStripMenuItem_ResetCondition.Name = "toolStripMenuItem_ResetCondition";
			this.toolStripMenuItem_ResetCondition.Size = new System.Drawing.Size(168, 22);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(165, 6);
			// 
			// toolStripMenuItem_Exit
			// 
			this.toolStripMenuItem_Exit.Name = "toolStripMenuItem_Exit";
			this.toolStripMenuItem_Exit.Size = new System.Drawing.Size(168, 22);
			// 
			// timerKaeruICon
			// 
			this.timerKaeruICon.Enabled = true;
			this.timerKaeruICon.Interval = 500;
			this.timerKaeruICon.Tick += new System.EventHandler(this.timerKaeruICon_Tick);
			// 
			// timerKaeruClick
			// 
			this.timerKaeruClick.Interval = 1500;
			this.timerKaeruClick.Tick += new System.EventHandler(this.timerKaeruClick_Tick);
			this.contextMenuStrip.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.contextMenuStrip1_PreviewKeyDown);
			this.contextMenuStrip.ResumeLayout(false);

		}
		#endregion
	}
}
