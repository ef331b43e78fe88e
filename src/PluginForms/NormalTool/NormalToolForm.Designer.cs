namespace BDEFLayerPlugin2.PluginForms.NormalTool
{
    partial class NormalToolForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ChangeByWeightGroupBox = new System.Windows.Forms.GroupBox();
            this.NoConditionCheckBox = new System.Windows.Forms.CheckBox();
            this.ChangeMethodPanel = new System.Windows.Forms.Panel();
            this.SlideRadioButton = new System.Windows.Forms.RadioButton();
            this.RotateRadioButton = new System.Windows.Forms.RadioButton();
            this.RateTextBox = new System.Windows.Forms.TextBox();
            this.RateLabel = new System.Windows.Forms.Label();
            this.NumberContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyToClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteFromClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NormalPanel = new System.Windows.Forms.Panel();
            this.NormalZTextBox = new System.Windows.Forms.TextBox();
            this.NormalYTextBox = new System.Windows.Forms.TextBox();
            this.NormalXTextBox = new System.Windows.Forms.TextBox();
            this.NormalLabel = new System.Windows.Forms.Label();
            this.BoneIndexTextBox = new System.Windows.Forms.TextBox();
            this.BoneIndexLabel = new System.Windows.Forms.Label();
            this.ChangeByWeightButton = new System.Windows.Forms.Button();
            this.MirrorCopyGroupBox = new System.Windows.Forms.GroupBox();
            this.DistanceTextBox = new System.Windows.Forms.TextBox();
            this.DistanceLabel = new System.Windows.Forms.Label();
            this.LeftToRightButton = new System.Windows.Forms.Button();
            this.RightToLeftButton = new System.Windows.Forms.Button();
            this.ChangeByWeightGroupBox.SuspendLayout();
            this.ChangeMethodPanel.SuspendLayout();
            this.NumberContextMenu.SuspendLayout();
            this.NormalPanel.SuspendLayout();
            this.MirrorCopyGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ChangeByWeightGroupBox
            // 
            this.ChangeByWeightGroupBox.Controls.Add(this.NoConditionCheckBox);
            this.ChangeByWeightGroupBox.Controls.Add(this.ChangeMethodPanel);
            this.ChangeByWeightGroupBox.Controls.Add(this.RateTextBox);
            this.ChangeByWeightGroupBox.Controls.Add(this.RateLabel);
            this.ChangeByWeightGroupBox.Controls.Add(this.NormalPanel);
            this.ChangeByWeightGroupBox.Controls.Add(this.NormalLabel);
            this.ChangeByWeightGroupBox.Controls.Add(this.BoneIndexTextBox);
            this.ChangeByWeightGroupBox.Controls.Add(this.BoneIndexLabel);
            this.ChangeByWeightGroupBox.Controls.Add(this.ChangeByWeightButton);
            this.ChangeByWeightGroupBox.Location = new System.Drawing.Point(8, 8);
            this.ChangeByWeightGroupBox.Name = "ChangeByWeightGroupBox";
            this.ChangeByWeightGroupBox.Size = new System.Drawing.Size(243, 162);
            this.ChangeByWeightGroupBox.TabIndex = 0;
            this.ChangeByWeightGroupBox.TabStop = false;
            this.ChangeByWeightGroupBox.Text = "選択頂点の法線をウェイトを利用して変更する";
            // 
            // NoConditionCheckBox
            // 
            this.NoConditionCheckBox.Location = new System.Drawing.Point(139, 18);
            this.NoConditionCheckBox.Name = "NoConditionCheckBox";
            this.NoConditionCheckBox.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.NoConditionCheckBox.Size = new System.Drawing.Size(89, 20);
            this.NoConditionCheckBox.TabIndex = 2;
            this.NoConditionCheckBox.Text = "条件無し";
            this.NoConditionCheckBox.UseVisualStyleBackColor = true;
            // 
            // ChangeMethodPanel
            // 
            this.ChangeMethodPanel.Controls.Add(this.SlideRadioButton);
            this.ChangeMethodPanel.Controls.Add(this.RotateRadioButton);
            this.ChangeMethodPanel.Location = new System.Drawing.Point(6, 96);
            this.ChangeMethodPanel.Name = "ChangeMethodPanel";
            this.ChangeMethodPanel.Size = new System.Drawing.Size(156, 24);
            this.ChangeMethodPanel.TabIndex = 7;
            // 
            // SlideRadioButton
            // 
            this.SlideRadioButton.Checked = true;
            this.SlideRadioButton.Location = new System.Drawing.Point(79, 2);
            this.SlideRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.SlideRadioButton.Name = "SlideRadioButton";
            this.SlideRadioButton.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.SlideRadioButton.Size = new System.Drawing.Size(73, 20);
            this.SlideRadioButton.TabIndex = 1;
            this.SlideRadioButton.TabStop = true;
            this.SlideRadioButton.Text = "移動";
            this.SlideRadioButton.UseVisualStyleBackColor = true;
            // 
            // RotateRadioButton
            // 
            this.RotateRadioButton.Location = new System.Drawing.Point(2, 2);
            this.RotateRadioButton.Margin = new System.Windows.Forms.Padding(2);
            this.RotateRadioButton.Name = "RotateRadioButton";
            this.RotateRadioButton.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.RotateRadioButton.Size = new System.Drawing.Size(73, 20);
            this.RotateRadioButton.TabIndex = 0;
            this.RotateRadioButton.Text = "回転";
            this.RotateRadioButton.UseVisualStyleBackColor = true;
            // 
            // RateTextBox
            // 
            this.RateTextBox.Location = new System.Drawing.Point(90, 70);
            this.RateTextBox.Name = "RateTextBox";
            this.RateTextBox.Size = new System.Drawing.Size(42, 19);
            this.RateTextBox.TabIndex = 6;
            this.RateTextBox.Text = "1.0";
            this.RateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RateLabel
            // 
            this.RateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RateLabel.ContextMenuStrip = this.NumberContextMenu;
            this.RateLabel.Location = new System.Drawing.Point(6, 70);
            this.RateLabel.Margin = new System.Windows.Forms.Padding(3);
            this.RateLabel.Name = "RateLabel";
            this.RateLabel.Size = new System.Drawing.Size(78, 20);
            this.RateLabel.TabIndex = 5;
            this.RateLabel.Text = "強さ :";
            this.RateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumberContextMenu
            // 
            this.NumberContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToClipBoardMenuItem,
            this.PasteFromClipBoardMenuItem});
            this.NumberContextMenu.Name = "NumberContextMenu";
            this.NumberContextMenu.Size = new System.Drawing.Size(250, 48);
            // 
            // CopyToClipBoardMenuItem
            // 
            this.CopyToClipBoardMenuItem.Name = "CopyToClipBoardMenuItem";
            this.CopyToClipBoardMenuItem.Size = new System.Drawing.Size(249, 22);
            this.CopyToClipBoardMenuItem.Text = "クリップボードにコピー(&C)";
            // 
            // PasteFromClipBoardMenuItem
            // 
            this.PasteFromClipBoardMenuItem.Name = "PasteFromClipBoardMenuItem";
            this.PasteFromClipBoardMenuItem.Size = new System.Drawing.Size(249, 22);
            this.PasteFromClipBoardMenuItem.Text = "クリップボードから貼り付け(&P)";
            // 
            // NormalPanel
            // 
            this.NormalPanel.Controls.Add(this.NormalZTextBox);
            this.NormalPanel.Controls.Add(this.NormalYTextBox);
            this.NormalPanel.Controls.Add(this.NormalXTextBox);
            this.NormalPanel.Location = new System.Drawing.Point(90, 44);
            this.NormalPanel.Name = "NormalPanel";
            this.NormalPanel.Size = new System.Drawing.Size(138, 20);
            this.NormalPanel.TabIndex = 4;
            // 
            // NormalZTextBox
            // 
            this.NormalZTextBox.Location = new System.Drawing.Point(96, 0);
            this.NormalZTextBox.Name = "NormalZTextBox";
            this.NormalZTextBox.Size = new System.Drawing.Size(42, 19);
            this.NormalZTextBox.TabIndex = 2;
            this.NormalZTextBox.Text = "-1";
            this.NormalZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NormalYTextBox
            // 
            this.NormalYTextBox.Location = new System.Drawing.Point(48, 0);
            this.NormalYTextBox.Name = "NormalYTextBox";
            this.NormalYTextBox.Size = new System.Drawing.Size(42, 19);
            this.NormalYTextBox.TabIndex = 1;
            this.NormalYTextBox.Text = "0";
            this.NormalYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NormalXTextBox
            // 
            this.NormalXTextBox.Location = new System.Drawing.Point(0, 0);
            this.NormalXTextBox.Name = "NormalXTextBox";
            this.NormalXTextBox.Size = new System.Drawing.Size(42, 19);
            this.NormalXTextBox.TabIndex = 0;
            this.NormalXTextBox.Text = "0";
            this.NormalXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NormalLabel
            // 
            this.NormalLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NormalLabel.ContextMenuStrip = this.NumberContextMenu;
            this.NormalLabel.Location = new System.Drawing.Point(6, 44);
            this.NormalLabel.Margin = new System.Windows.Forms.Padding(3);
            this.NormalLabel.Name = "NormalLabel";
            this.NormalLabel.Size = new System.Drawing.Size(78, 20);
            this.NormalLabel.TabIndex = 3;
            this.NormalLabel.Text = "法線 :";
            this.NormalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoneIndexTextBox
            // 
            this.BoneIndexTextBox.Location = new System.Drawing.Point(90, 18);
            this.BoneIndexTextBox.Name = "BoneIndexTextBox";
            this.BoneIndexTextBox.Size = new System.Drawing.Size(42, 19);
            this.BoneIndexTextBox.TabIndex = 1;
            this.BoneIndexTextBox.Text = "0";
            this.BoneIndexTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BoneIndexLabel
            // 
            this.BoneIndexLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BoneIndexLabel.ContextMenuStrip = this.NumberContextMenu;
            this.BoneIndexLabel.Location = new System.Drawing.Point(6, 18);
            this.BoneIndexLabel.Margin = new System.Windows.Forms.Padding(3);
            this.BoneIndexLabel.Name = "BoneIndexLabel";
            this.BoneIndexLabel.Size = new System.Drawing.Size(78, 20);
            this.BoneIndexLabel.TabIndex = 0;
            this.BoneIndexLabel.Text = "ボーン番号 :";
            this.BoneIndexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChangeByWeightButton
            // 
            this.ChangeByWeightButton.Location = new System.Drawing.Point(162, 126);
            this.ChangeByWeightButton.Name = "ChangeByWeightButton";
            this.ChangeByWeightButton.Size = new System.Drawing.Size(75, 30);
            this.ChangeByWeightButton.TabIndex = 8;
            this.ChangeByWeightButton.Text = "実行(&E)";
            this.ChangeByWeightButton.UseVisualStyleBackColor = true;
            // 
            // MirrorCopyGroupBox
            // 
            this.MirrorCopyGroupBox.Controls.Add(this.DistanceTextBox);
            this.MirrorCopyGroupBox.Controls.Add(this.DistanceLabel);
            this.MirrorCopyGroupBox.Controls.Add(this.LeftToRightButton);
            this.MirrorCopyGroupBox.Controls.Add(this.RightToLeftButton);
            this.MirrorCopyGroupBox.Location = new System.Drawing.Point(8, 176);
            this.MirrorCopyGroupBox.Name = "MirrorCopyGroupBox";
            this.MirrorCopyGroupBox.Size = new System.Drawing.Size(243, 72);
            this.MirrorCopyGroupBox.TabIndex = 1;
            this.MirrorCopyGroupBox.TabStop = false;
            this.MirrorCopyGroupBox.Text = "選択頂点内の法線を鏡像反転する";
            // 
            // DistanceTextBox
            // 
            this.DistanceTextBox.Location = new System.Drawing.Point(90, 18);
            this.DistanceTextBox.Name = "DistanceTextBox";
            this.DistanceTextBox.Size = new System.Drawing.Size(42, 19);
            this.DistanceTextBox.TabIndex = 1;
            this.DistanceTextBox.Text = "0.001";
            this.DistanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DistanceLabel
            // 
            this.DistanceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistanceLabel.ContextMenuStrip = this.NumberContextMenu;
            this.DistanceLabel.Location = new System.Drawing.Point(8, 18);
            this.DistanceLabel.Margin = new System.Windows.Forms.Padding(3);
            this.DistanceLabel.Name = "DistanceLabel";
            this.DistanceLabel.Size = new System.Drawing.Size(76, 20);
            this.DistanceLabel.TabIndex = 0;
            this.DistanceLabel.Text = "距離 :";
            this.DistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LeftToRightButton
            // 
            this.LeftToRightButton.Location = new System.Drawing.Point(153, 43);
            this.LeftToRightButton.Name = "LeftToRightButton";
            this.LeftToRightButton.Size = new System.Drawing.Size(84, 23);
            this.LeftToRightButton.TabIndex = 3;
            this.LeftToRightButton.Text = "左 → 右";
            this.LeftToRightButton.UseVisualStyleBackColor = true;
            // 
            // RightToLeftButton
            // 
            this.RightToLeftButton.Location = new System.Drawing.Point(63, 43);
            this.RightToLeftButton.Name = "RightToLeftButton";
            this.RightToLeftButton.Size = new System.Drawing.Size(84, 23);
            this.RightToLeftButton.TabIndex = 2;
            this.RightToLeftButton.Text = "左 ← 右";
            this.RightToLeftButton.UseVisualStyleBackColor = true;
            // 
            // NormalToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 255);
            this.Controls.Add(this.MirrorCopyGroupBox);
            this.Controls.Add(this.ChangeByWeightGroupBox);
            this.MaximizeBox = false;
            this.Name = "NormalToolForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "法線編集補助";
            this.ChangeByWeightGroupBox.ResumeLayout(false);
            this.ChangeByWeightGroupBox.PerformLayout();
            this.ChangeMethodPanel.ResumeLayout(false);
            this.NumberContextMenu.ResumeLayout(false);
            this.NormalPanel.ResumeLayout(false);
            this.NormalPanel.PerformLayout();
            this.MirrorCopyGroupBox.ResumeLayout(false);
            this.MirrorCopyGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BDEFLayerPlugin2.SystemUtils.TextControlGroupOfGroup numericControlGroup;
        private System.Windows.Forms.GroupBox ChangeByWeightGroupBox;
        private System.Windows.Forms.Panel ChangeMethodPanel;
        private System.Windows.Forms.Label NormalLabel;
        private System.Windows.Forms.TextBox BoneIndexTextBox;
        private System.Windows.Forms.Label BoneIndexLabel;
        private System.Windows.Forms.Button ChangeByWeightButton;
        private System.Windows.Forms.RadioButton SlideRadioButton;
        private System.Windows.Forms.RadioButton RotateRadioButton;
        private System.Windows.Forms.TextBox RateTextBox;
        private System.Windows.Forms.Label RateLabel;
        private System.Windows.Forms.Panel NormalPanel;
        private System.Windows.Forms.TextBox NormalZTextBox;
        private System.Windows.Forms.TextBox NormalYTextBox;
        private System.Windows.Forms.TextBox NormalXTextBox;
        private System.Windows.Forms.GroupBox MirrorCopyGroupBox;
        private System.Windows.Forms.Button LeftToRightButton;
        private System.Windows.Forms.Button RightToLeftButton;
        private System.Windows.Forms.ContextMenuStrip NumberContextMenu;
        private System.Windows.Forms.ToolStripMenuItem CopyToClipBoardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteFromClipBoardMenuItem;
        private System.Windows.Forms.Label DistanceLabel;
        private System.Windows.Forms.TextBox DistanceTextBox;
        private System.Windows.Forms.CheckBox NoConditionCheckBox;
    }
}
