/*
 * Shows a progress dialog while NativeCommonMethods.RebuildIndexEx rebuilds the search index for
 * one book id. When the form is shown, it stores itself in a static field and passes the static
 * Callback to the rebuild. Each callback closes the form on end or error, returns -1 after cancel,
 * or posts a percentage and section label to the form's thread. The cancel button only sets a
 * static flag that the next callback reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using CommonModule;

namespace LorveZo.Activation
{
    public class UpdateRebuildIndexDialog : OsDependantForm
    {
        private static UpdateRebuildIndexDialog _instance;
		/// <summary>
		/// Callback is static, so it reaches the form only through _instance.
		/// </summary>
		private static NativeCommonMethods.IndexBuildCallBackDelegate _callback;

		private IContainer components;
		private KryptonGroup kryptonGroup1;
		private ProgressBar progressBar1;
		private KryptonLabel kryptonLabel2;
		private KryptonLabel kryptonLabel1;
		private KryptonButton kryptonButton1;
		private KryptonLabel typeLabel;

		/// <summary>
		/// Shared by the button handler and Callback, and reset each time the dialog is shown.
		/// </summary>
		private static bool _cancelFlag = false;
		private int _bookid = 1;

		public UpdateRebuildIndexDialog(int bookid)
		{
			InitializeComponent();
			_bookid = bookid;
		}

		private void RebuildIndexDialog_Shown(object sender, EventArgs e)
		{
			_instance = this;
			_cancelFlag = false;

			_callback = Callback;

            System.Threading.Thread.Sleep(50);

			// Reason 0 with cur 0 of max 100 gives progress 0, which resets the bar before the
			// rebuild begins.
			_callback(0, 0, 100);
			NativeCommonMethods.RebuildIndexEx(_bookid, _callback);
		}

		public static int Callback(int reason, int cur, int max)
		{
			RebuildReason rebuildReason = (RebuildReason)reason;
			if (rebuildReason == RebuildReason.UR_END)
			{
				if (_instance != null) _instance.BeginInvoke(new MethodInvoker(() => { _instance.Close(); }));
				return 1;
			}
			else if (rebuildReason == RebuildReason.UR_ERROR)
			{
				MpMessageBox.Show("Indeksowanie nie zostało wykonane poprawnie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				try
				{
					if (_instance != null) _instance.BeginInvoke(new MethodInvoker(() => { _instance.Close(); }));
				}
				catch
				{
				}

				return 0;
			}

			if (_cancelFlag)
				return -1;

			if (max != 0)
			{
				// Example: cur 37 and max 150 give 24.67, truncated to 24; values outside 0..100
				// are clamped to keep progressBar1.Value within the bar's default range.
				int progress = (int)((float)cur / (float)max * 100);
				if (progress < 0)
					progress = 0;
				if (progress > 100)
					progress = 100;

				if (_instance != null) _instance.BeginInvoke((MethodInvoker)(() => { _instance.SetProgress(progress, rebuildReason); }));
			}

			return 1;
		}

		/// <summary>
		/// Runs on the form's thread via BeginInvoke, and rewrites the label only when the section
		/// changes.
		/// </summary>
		private void SetProgress(int val, RebuildReason reason)
		{
			switch (reason)
			{
				case RebuildReason.UR_CHAPTER:
					if (typeLabel.Text != "Rozdziały:")
						typeLabel.Text = "Rozdziały:";
					break;
				case RebuildReason.UR_TABLES:
					if (typeLabel.Text != "Tabele:")
						typeLabel.Text = "Tabele:";
					break;
				case RebuildReason.UR_FILMS:
					if (typeLabel.Text != "Filmy:")
						typeLabel.Text = "Filmy:";
					break;
				case RebuildReason.UR_IMAGES:
					if (typeLabel.Text != "Ryciny:")
						typeLabel.Text = "Ryciny:";
					break;
			}

			progressBar1.Value = val;
		}

		private void kryptonButton1_Click(object sender, EventArgs e)
		{
			_cancelFlag = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			kryptonGroup1 = new KryptonGroup();
			typeLabel = new KryptonLabel();
			kryptonButton1 = new KryptonButton();
			progressBar1 = new ProgressBar();
			kryptonLabel2 = new KryptonLabel();
			kryptonLabel1 = new KryptonLabel();
			((ISupportInitialize)kryptonGroup1).BeginInit();
			((ISupportInitialize)kryptonGroup1.Panel).BeginInit();
			kryptonGroup1.Panel.SuspendLayout();
			kryptonGroup1.SuspendLayout();
			SuspendLayout();

			kryptonGroup1.Dock = DockStyle.Fill;
			kryptonGroup1.GroupBackStyle = (PaletteBackStyle)57;
			kryptonGroup1.Location = new Point(0, 0);
			kryptonGroup1.Name = "kryptonGroup1";
			kryptonGroup1.Panel.Controls.Add(typeLabel);
			kryptonGroup1.Panel.Controls.Add(kryptonButton1);
			kryptonGroup1.Panel.Controls.Add(progressBar1);
			kryptonGroup1.Panel.Controls.Add(kryptonLabel2);
			kryptonGroup1.Panel.Controls.Add(kryptonLabel1);
			kryptonGroup1.Size = new Size(451, 129);
			kryptonGroup1.TabIndex = 0;

			typeLabel.Location = new Point(19, 67);
			typeLabel.Name = "typeLabel";
			typeLabel.Size = new Size(65, 20);
			typeLabel.TabIndex = 4;
			typeLabel.Values.Text = "Rozdziały:";

			kryptonButton1.Location = new Point(166, 96);
			kryptonButton1.Name = "kryptonButton1";
			kryptonButton1.Size = new Size(116, 25);
			kryptonButton1.TabIndex = 3;
			kryptonButton1.Values.Text = "Przerwij";
			kryptonButton1.Click += new EventHandler(kryptonButton1_Click);

			progressBar1.Location = new Point(90, 64);
			progressBar1.Name = "progressBar1";
			progressBar1.Size = new Size(339, 25);
			progressBar1.Style = ProgressBarStyle.Continuous;
			progressBar1.TabIndex = 2;

			kryptonLabel2.Location = new Point(17, 37);
			kryptonLabel2.Name = "kryptonLabel2";
			kryptonLabel2.Size = new Size(414, 20);
			kryptonLabel2.TabIndex = 1;
			kryptonLabel2.Values.Text = "W zależności od szybkości komputera może to potrwać nawet kilka minut.";

			kryptonLabel1.Location = new Point(90, 12);
			kryptonLabel1.Name = "kryptonLabel1";
			kryptonLabel1.Size = new Size(269, 20);
			kryptonLabel1.TabIndex = 0;
			kryptonLabel1.Values.Text = "Trwa przebudowywanie indeksu wyszukiwania...";

			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			ClientSize = new Size(451, 129);
			ControlBox = false;
			Controls.Add(kryptonGroup1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "UpdateRebuildIndexDialog";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Indeksowanie..";
			Shown += new EventHandler(RebuildIndexDialog_Shown);

			((ISupportInitialize)kryptonGroup1.Panel).EndInit();
			kryptonGroup1.Panel.ResumeLayout(false);
			kryptonGroup1.Panel.PerformLayout();
			((ISupportInitialize)kryptonGroup1).EndInit();
			kryptonGroup1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
