/*
 * Dialog that chooses how an edit range is redefined and packs the choice into a MergeArgs for the
 * caller. OKButtonItemClick builds Args from the checked radio button and, for the position
 * method, from the distance text box. The caller reads Args after the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using BDEFLayerPlugin2.PEUtils;

namespace BDEFLayerPlugin2.PluginForms.BDEFLayer.SubForm
{
  public class RedefineRangeForm : Form
  {
    #region Constants

    /// <summary>
    /// Bounds the distance is clamped to; they match the "0 - 1" caption.
    /// </summary>
    private static readonly float MinDistance = 0.0f;
    private static readonly float MaxDistance = 1.0f;

    #endregion

    private System.ComponentModel.IContainer components = null;
    private GroupBox MethodGroupBox;
    private RadioButton PositionMethodRadioButton;
    private RadioButton NormalMethodRadioButton;
    private GroupBox ParameterGroupBox;
    private Button OKButtonItem;
    private Button CancelButtonItem;
    private Label DistanceLabel;
    private TextBox DistanceTextBox;
    private Label DistanceCaptionLabel;

    /// <summary>
    /// Stays null until OK is clicked.
    /// </summary>
    public MergeArgs Args { get; private set; }

    public RedefineRangeForm()
    {
      this.InitializeComponent();
    }

    private void OKButtonItemClick(object sender, EventArgs e)
    {
      if (this.NormalMethodRadioButton.Checked)
      {
        this.Args = new NumberMergeArgs();
      }
      else if (this.PositionMethodRadioButton.Checked)
      {
        // Unparseable text falls back to 0.0. An entry of 5 is clamped to 1, while the default
        // 0.001 passes unchanged.
        var distance = MathUtils.Clamp(ValueUtils.ConvertStringToFloat(this.DistanceTextBox.Text, 0.0f), RedefineRangeForm.MinDistance, RedefineRangeForm.MaxDistance);
        this.Args = new PositionMergeArgs(distance);
      }
      else
      {
        // Reached only if neither radio button is checked.
        this.Args = MergeArgs.Empty;
      }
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
      this.MethodGroupBox = new System.Windows.Forms.GroupBox();
      this.PositionMethodRadioButton = new System.Windows.Forms.RadioButton();
      this.NormalMethodRadioButton = new System.Windows.Forms.RadioButton();
      this.ParameterGroupBox = new System.Windows.Forms.GroupBox();
      this.DistanceCaptionLabel = new System.Windows.Forms.Label();
      this.DistanceLabel = new System.Windows.Forms.Label();
      this.DistanceTextBox = new System.Windows.Forms.TextBox();
      this.OKButtonItem = new System.Windows.Forms.Button();
      this.CancelButtonItem = new System.Windows.Forms.Button();
      this.MethodGroupBox.SuspendLayout();
      this.ParameterGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // MethodGroupBox
      // 
      this.MethodGroupBox.Controls.Add(this.PositionMethodRadioButton);
      this.MethodGroupBox.Controls.Add(this.NormalMethodRadioButton);
      this.MethodGroupBox.Location = new System.Drawing.Point(12, 12);
      this.MethodGroupBox.Name = "MethodGroupBox";
      this.MethodGroupBox.Size = new System.Drawing.Size(112, 80);
      this.MethodGroupBox.TabIndex = 0;
      this.MethodGroupBox.TabStop = false;
      this.MethodGroupBox.Text = "再設定方法";
      // 
      // PositionMethodRadioButton
      // 
      this.PositionMethodRadioButton.Location = new System.Drawing.Point(6, 48);
      this.PositionMethodRadioButton.Name = "PositionMethodRadioButton";
      this.PositionMethodRadioButton.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.PositionMethodRadioButton.Size = new System.Drawing.Size(97, 24);
      this.PositionMethodRadioButton.TabIndex = 1;
      this.PositionMethodRadioButton.Text = "頂点の座標";
      this.PositionMethodRadioButton.UseVisualStyleBackColor = true;
      // 
      // NormalMethodRadioButton
      // 
      this.NormalMethodRadioButton.Checked = true;
      this.NormalMethodRadioButton.Location = new System.Drawing.Point(6, 18);
      this.NormalMethodRadioButton.Name = "NormalMethodRadioButton";
      this.NormalMethodRadioButton.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.NormalMethodRadioButton.Size = new System.Drawing.Size(97, 24);
      this.NormalMethodRadioButton.TabIndex = 0;
      this.NormalMethodRadioButton.TabStop = true;
      this.NormalMethodRadioButton.Text = "頂点の番号";
      this.NormalMethodRadioButton.UseVisualStyleBackColor = true;
      // 
      // ParameterGroupBox
      // 
      this.ParameterGroupBox.Controls.Add(this.DistanceCaptionLabel);
      this.ParameterGroupBox.Controls.Add(this.DistanceLabel);
      this.ParameterGroupBox.Controls.Add(this.DistanceTextBox);
      this.ParameterGroupBox.Location = new System.Drawing.Point(130, 12);
      this.ParameterGroupBox.Name = "ParameterGroupBox";
      this.ParameterGroupBox.Size = new System.Drawing.Size(152, 80);
      this.ParameterGroupBox.TabIndex = 1;
      this.ParameterGroupBox.TabStop = false;
      this.ParameterGroupBox.Text = "設定";
      // 
      // DistanceCaptionLabel
      // 
      this.DistanceCaptionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.DistanceCaptionLabel.Location = new System.Drawing.Point(77, 40);
      this.DistanceCaptionLabel.Name = "DistanceCaptionLabel";
      this.DistanceCaptionLabel.Size = new System.Drawing.Size(69, 19);
      this.DistanceCaptionLabel.TabIndex = 2;
      this.DistanceCaptionLabel.Text = "0 - 1";
      this.DistanceCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // DistanceLabel
      // 
      this.DistanceLabel.Location = new System.Drawing.Point(6, 18);
      this.DistanceLabel.Name = "DistanceLabel";
      this.DistanceLabel.Size = new System.Drawing.Size(65, 19);
      this.DistanceLabel.TabIndex = 0;
      this.DistanceLabel.Text = "判定距離 :";
      this.DistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // DistanceTextBox
      // 
      this.DistanceTextBox.Location = new System.Drawing.Point(77, 18);
      this.DistanceTextBox.Name = "DistanceTextBox";
      this.DistanceTextBox.Size = new System.Drawing.Size(69, 19);
      this.DistanceTextBox.TabIndex = 1;
      this.DistanceTextBox.Text = "0.001";
      this.DistanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      // 
      // OKButtonItem
      // 
      this.OKButtonItem.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OKButtonItem.Location = new System.Drawing.Point(96, 98);
      this.OKButtonItem.Name = "OKButtonItem";
      this.OKButtonItem.Size = new System.Drawing.Size(90, 24);
      this.OKButtonItem.TabIndex = 2;
      this.OKButtonItem.Text = "実行(&E)";
      this.OKButtonItem.UseVisualStyleBackColor = true;
      this.OKButtonItem.Click += new System.EventHandler(this.OKButtonItemClick);
      // 
      // CancelButtonItem
      // 
      this.CancelButtonItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.CancelButtonItem.Location = new System.Drawing.Point(192, 98);
      this.CancelButtonItem.Name = "CancelButtonItem";
      this.CancelButtonItem.Size = new System.Drawing.Size(90, 24);
      this.CancelButtonItem.TabIndex = 3;
      this.CancelButtonItem.Text = "キャンセル(&C)";
      this.CancelButtonItem.UseVisualStyleBackColor = true;
      // 
      // RedefineRangeForm
      // 
      this.AcceptButton = this.OKButtonItem;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.CancelButtonItem;
      this.ClientSize = new System.Drawing.Size(295, 126);
      this.Controls.Add(this.CancelButtonItem);
      this.Controls.Add(this.OKButtonItem);
      this.Controls.Add(this.ParameterGroupBox);
      this.Controls.Add(this.MethodGroupBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RedefineRangeForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "編集範囲を再設定する";
      this.MethodGroupBox.ResumeLayout(false);
      this.ParameterGroupBox.ResumeLayout(false);
      this.ParameterGroupBox.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
