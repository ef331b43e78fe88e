/*
 * Dialog that asks for one whole-number amount; the caller shows it modally and reads Amount once
 * the OK result returns.
 */
using System;
using System.Windows.Forms;
using BDEFLayerPlugin2.SystemUtils;

namespace BDEFLayerPlugin2.PluginForms.BDEFLayer.SubForm
{
  public class AddBoneIndicesForm : Form
  {
    private System.ComponentModel.IContainer components = null;
    private Button OKButtonItem;
    private Button CancelButtonItem;
    private GroupBox AmountGourpBox;
    private Label AmountLabel;
    private NumericUpDown AmountUpDown;

    /// <summary>
    /// Only the OK handler sets this, so after Cancel it keeps its earlier value, which is 0 on a
    /// new form.
    /// </summary>
    public int Amount { get; set; }

    public AddBoneIndicesForm()
    {
      this.InitializeComponent();
      // This runs after InitializeComponent so the wider bounds replace the designer's Maximum of
      // 1; the current value is passed through.
      this.AmountUpDown.SetRangeAndValue(-1024.0M, 1024.0M, this.AmountUpDown.Value);
    }

    private void OKButtonItemClick(object sender, EventArgs e)
    {
      this.Amount = (int)this.AmountUpDown.Value;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.OKButtonItem = new System.Windows.Forms.Button();
      this.CancelButtonItem = new System.Windows.Forms.Button();
      this.AmountGourpBox = new System.Windows.Forms.GroupBox();
      this.AmountUpDown = new System.Windows.Forms.NumericUpDown();
      this.AmountLabel = new System.Windows.Forms.Label();
      this.AmountGourpBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AmountUpDown)).BeginInit();
      this.SuspendLayout();
      // 
      // OKButtonItem
      // 
      this.OKButtonItem.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKButtonItem.Location = new System.Drawing.Point(7, 56);
      this.OKButtonItem.Name = "OKButtonItem";
      this.OKButtonItem.Size = new System.Drawing.Size(86, 24);
      this.OKButtonItem.TabIndex = 1;
      this.OKButtonItem.Text = "実行(&E)";
      this.OKButtonItem.UseVisualStyleBackColor = true;
      this.OKButtonItem.Click += new System.EventHandler(this.OKButtonItemClick);
      // 
      // CancelButtonItem
      // 
      this.CancelButtonItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.CancelButtonItem.Location = new System.Drawing.Point(99, 56);
      this.CancelButtonItem.Name = "CancelButtonItem";
      this.CancelButtonItem.Size = new System.Drawing.Size(86, 24);
      this.CancelButtonItem.TabIndex = 2;
      this.CancelButtonItem.Text = "キャンセル(&C)";
      this.CancelButtonItem.UseVisualStyleBackColor = true;
      // 
      // AmountGourpBox
      // 
      this.AmountGourpBox.Controls.Add(this.AmountUpDown);
      this.AmountGourpBox.Controls.Add(this.AmountLabel);
      this.AmountGourpBox.Location = new System.Drawing.Point(3, 3);
      this.AmountGourpBox.Name = "AmountGourpBox";
      this.AmountGourpBox.Size = new System.Drawing.Size(182, 47);
      this.AmountGourpBox.TabIndex = 0;
      this.AmountGourpBox.TabStop = false;
      // 
      // AmountUpDown
      // 
      this.AmountUpDown.Location = new System.Drawing.Point(83, 18);
      this.AmountUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.AmountUpDown.Name = "AmountUpDown";
      this.AmountUpDown.Size = new System.Drawing.Size(91, 19);
      this.AmountUpDown.TabIndex = 1;
      this.AmountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // AmountLabel
      // 
      this.AmountLabel.Location = new System.Drawing.Point(6, 18);
      this.AmountLabel.Name = "AmountLabel";
      this.AmountLabel.Size = new System.Drawing.Size(71, 19);
      this.AmountLabel.TabIndex = 0;
      this.AmountLabel.Text = "加算量 :";
      this.AmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // AddBoneIndicesForm
      // 
      this.AcceptButton = this.OKButtonItem;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.CancelButtonItem;
      this.ClientSize = new System.Drawing.Size(189, 85);
      this.Controls.Add(this.AmountGourpBox);
      this.Controls.Add(this.CancelButtonItem);
      this.Controls.Add(this.OKButtonItem);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "AddBoneIndicesForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "ボーン番号を加算する";
      this.AmountGourpBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.AmountUpDown)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
