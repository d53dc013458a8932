/*
 * Shows a small fixed tool window that lists update actions, newest on top. The window refuses to
 * close until a caller sets CanBeClosed, and it holds a dialog result that callers set.
 */
using ComponentFactory.Krypton.Toolkit;
using System.ComponentModel;
using System.Windows.Forms;

namespace LorveZo
{
  public class UpdateWindow : KryptonForm
  {
    private bool _canBeClosed = false;
    /// <summary>
    /// Stays Cancel until a caller assigns UpdateDialogResult.
    /// </summary>
    private DialogResult _updateDialogResult = DialogResult.Cancel;

    private System.ComponentModel.IContainer components = null;
    private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
    private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;
    private ComponentFactory.Krypton.Toolkit.KryptonListBox actionsListBox;

    public UpdateWindow()
    {
      InitializeComponent();
    }

    public void AddAction(string action)
    {
      // Inserting at index 0 puts the newest action first. Refresh repaints at once, so the list
      // updates even while the UI thread is busy with the work.
      actionsListBox.Items.Insert(0, action);
      actionsListBox.Refresh();
    }

    public DialogResult UpdateDialogResult
    {
      get { return _updateDialogResult; }
      set { _updateDialogResult = value; }
    }

    public bool CanBeClosed
    {
      get { return _canBeClosed; }
      set { _canBeClosed = value; }
    }

    public string Title
    {
      set { this.titleLabel.Text = value; }
    }

    private void UpdateWindow_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Every close is cancelled while the flag is false, including a programmatic Close(),
      // because the control box is hidden as well.
      if (!_canBeClosed)
      {
        e.Cancel = true;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
      this.actionsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
      this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
      this.kryptonPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // kryptonPanel1
      // 
      this.kryptonPanel1.Controls.Add(this.actionsListBox);
      this.kryptonPanel1.Controls.Add(this.titleLabel);
      this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
      this.kryptonPanel1.Name = "kryptonPanel1";
      this.kryptonPanel1.Size = new System.Drawing.Size(494, 349);
      this.kryptonPanel1.TabIndex = 0;
      // 
      // actionsListBox
      // 
      this.actionsListBox.Location = new System.Drawing.Point(21, 48);
      this.actionsListBox.Name = "actionsListBox";
      this.actionsListBox.Size = new System.Drawing.Size(446, 259);
      this.actionsListBox.TabIndex = 1;
      // 
      // titleLabel
      // 
      this.titleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
      this.titleLabel.Location = new System.Drawing.Point(21, 12);
      this.titleLabel.Name = "titleLabel";
      this.titleLabel.Size = new System.Drawing.Size(6, 2);
      this.titleLabel.TabIndex = 0;
      this.titleLabel.Values.Text = "";
      // 
      // UpdateWindow
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(494, 349);
      this.ControlBox = false;
      this.Controls.Add(this.kryptonPanel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.Name = "UpdateWindow";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Aktualizator eMPendium";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpdateWindow_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
      this.kryptonPanel1.ResumeLayout(false);
      this.kryptonPanel1.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
