using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BDEFLayerPlugin2.PluginForms.WeightTool.Plugin;
using BDEFLayerPlugin2.SystemUtils;
using BDEFLayerPlugin2.SystemUtils.Utilities;

namespace BDEFLayerPlugin2.PluginForms.WeightTool
{
    partial class WeightToolForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.ReplacePage = new System.Windows.Forms.TabPage();
            this.RP_CleanGroupBox = new System.Windows.Forms.GroupBox();
            this.RP_CleanButton = new System.Windows.Forms.Button();
            this.RP_ThresholdLabel = new System.Windows.Forms.Label();
            this.NumberContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyToClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteFromClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.VertexCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BoneCenterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RP_ThresholdTextBox = new System.Windows.Forms.TextBox();
            this.RP_ReplaceGroupBox = new System.Windows.Forms.GroupBox();
            this.RP_RatioCheckBox = new System.Windows.Forms.CheckBox();
            this.RP_ReplaceTargetGroupBox = new System.Windows.Forms.Panel();
            this.RP_ReplaceWeightRadioButton = new System.Windows.Forms.RadioButton();
            this.RP_ReplaceBoneRadioButton = new System.Windows.Forms.RadioButton();
            this.RP_ReplaceBoneComboBox = new System.Windows.Forms.ComboBox();
            this.RP_ReplaceButton = new System.Windows.Forms.Button();
            this.RP_ReplaceWeightLabel = new System.Windows.Forms.Label();
            this.RP_ReplaceBoneLabel = new System.Windows.Forms.Label();
            this.BoneComboBoxContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyBoneToClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteBoneFromClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.InputSelectBoneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RP_ReplaceWeightTextBox = new System.Windows.Forms.TextBox();
            this.RP_TargetBoneComboBox = new System.Windows.Forms.ComboBox();
            this.RP_TargetBoneLabel = new System.Windows.Forms.Label();
            this.SingleWeightPage = new System.Windows.Forms.TabPage();
            this.SW_AutoInputCheckBox = new System.Windows.Forms.CheckBox();
            this.SW_CaptionLabel = new System.Windows.Forms.Label();
            this.SW_ButtonPanel = new System.Windows.Forms.Panel();
            this.SW_OutputButton = new System.Windows.Forms.Button();
            this.SW_RestoreButton = new System.Windows.Forms.Button();
            this.SW_SendToSelectedButton = new System.Windows.Forms.Button();
            this.SW_InputButton = new System.Windows.Forms.Button();
            this.SW_NormalizeButton = new System.Windows.Forms.Button();
            this.SW_SelectButton = new System.Windows.Forms.Button();
            this.SW_WeightGroupBox = new System.Windows.Forms.GroupBox();
            this.SW_BoneComboBox4 = new System.Windows.Forms.ComboBox();
            this.SW_BoneComboBox3 = new System.Windows.Forms.ComboBox();
            this.SW_BoneComboBox2 = new System.Windows.Forms.ComboBox();
            this.SW_BoneComboBox1 = new System.Windows.Forms.ComboBox();
            this.SW_WeightTrackBar1 = new System.Windows.Forms.TrackBar();
            this.SW_WeightTextBox1 = new System.Windows.Forms.TextBox();
            this.SW_WeightTrackBar2 = new System.Windows.Forms.TrackBar();
            this.SW_WeightTextBox2 = new System.Windows.Forms.TextBox();
            this.SW_VertexNumberTextBox = new System.Windows.Forms.TextBox();
            this.SW_WeightTextBox4 = new System.Windows.Forms.TextBox();
            this.SW_VertexNumberLabel = new System.Windows.Forms.Label();
            this.SW_WeightTrackBar4 = new System.Windows.Forms.TrackBar();
            this.SW_WeightTrackBar3 = new System.Windows.Forms.TrackBar();
            this.SW_WeightTextBox3 = new System.Windows.Forms.TextBox();
            this.MiddleBonePage = new System.Windows.Forms.TabPage();
            this.MB_SetWeightGroupBox = new System.Windows.Forms.GroupBox();
            this.MB_BalanceTextBox = new System.Windows.Forms.TextBox();
            this.MB_BalanceLabel = new System.Windows.Forms.Label();
            this.MB_SetWeightButton = new System.Windows.Forms.Button();
            this.MB_MiddleBoneLabel = new System.Windows.Forms.Label();
            this.MB_BoneBLabel = new System.Windows.Forms.Label();
            this.MB_BoneALabel = new System.Windows.Forms.Label();
            this.MB_BalanceTrackBar = new System.Windows.Forms.TrackBar();
            this.MB_MiddleBoneComboBox = new System.Windows.Forms.ComboBox();
            this.MB_BoneBComboBox = new System.Windows.Forms.ComboBox();
            this.MB_BoneAComboBox = new System.Windows.Forms.ComboBox();
            this.GradationPage = new System.Windows.Forms.TabPage();
            this.GR_GradationGroupBox = new System.Windows.Forms.GroupBox();
            this.GR_CompareCheckBox = new System.Windows.Forms.CheckBox();
            this.GR_RatioCheckBox = new System.Windows.Forms.CheckBox();
            this.GR_CurveYBothCheckBox = new System.Windows.Forms.CheckBox();
            this.GR_ThresholdTextBox = new System.Windows.Forms.TextBox();
            this.GR_ThresholdLabel = new System.Windows.Forms.Label();
            this.GR_SampleCheckBox = new System.Windows.Forms.CheckBox();
            this.GR_GradationButton = new System.Windows.Forms.Button();
            this.GR_SamplePictureBox = new System.Windows.Forms.PictureBox();
            this.GR_CurveYComboBox = new System.Windows.Forms.ComboBox();
            this.GR_RateTextBox = new System.Windows.Forms.TextBox();
            this.GR_CurveYLabel = new System.Windows.Forms.Label();
            this.GR_RateLabel = new System.Windows.Forms.Label();
            this.GR_CurveXComboBox = new System.Windows.Forms.ComboBox();
            this.GR_CurveXLabel = new System.Windows.Forms.Label();
            this.GR_SharpComboBox = new System.Windows.Forms.ComboBox();
            this.GR_SharpLabel = new System.Windows.Forms.Label();
            this.GR_RadiusTextBox = new System.Windows.Forms.TextBox();
            this.GR_RadiusLabel = new System.Windows.Forms.Label();
            this.GR_EndPositionPanel = new System.Windows.Forms.Panel();
            this.GR_EndPositionZTextBox = new System.Windows.Forms.TextBox();
            this.GR_EndPositionYTextBox = new System.Windows.Forms.TextBox();
            this.GR_EndPositionXTextBox = new System.Windows.Forms.TextBox();
            this.GR_StartPositionPanel = new System.Windows.Forms.Panel();
            this.GR_StartPositionZTextBox = new System.Windows.Forms.TextBox();
            this.GR_StartPositionYTextBox = new System.Windows.Forms.TextBox();
            this.GR_StartPositionXTextBox = new System.Windows.Forms.TextBox();
            this.GR_EndPositionLabel = new System.Windows.Forms.Label();
            this.GR_StartPositionLabel = new System.Windows.Forms.Label();
            this.GR_TargetBoneComboBox = new System.Windows.Forms.ComboBox();
            this.GR_TargetBoneLabel = new System.Windows.Forms.Label();
            this.SmoothPage = new System.Windows.Forms.TabPage();
            this.SM_GroupBox = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SM_BuildNetGroupBox = new System.Windows.Forms.GroupBox();
            this.SM_CaptionLabel2 = new System.Windows.Forms.Label();
            this.SM_VertexCountTextBox = new System.Windows.Forms.TextBox();
            this.SM_SelectRangeButton = new System.Windows.Forms.Button();
            this.SM_VertexCountLabel = new System.Windows.Forms.Label();
            this.SM_MergeCheckBox = new System.Windows.Forms.CheckBox();
            this.SM_MargeVertexButton = new System.Windows.Forms.Button();
            this.SM_DistanceTextBox = new System.Windows.Forms.TextBox();
            this.SM_DistanceLabel = new System.Windows.Forms.Label();
            this.SM_SmoothButton = new System.Windows.Forms.Button();
            this.SM_CaptionLable1 = new System.Windows.Forms.Label();
            this.SM_ThresholdLabel = new System.Windows.Forms.Label();
            this.SM_ThresholdTextBox = new System.Windows.Forms.TextBox();
            this.SM_StrengthLabel = new System.Windows.Forms.Label();
            this.SM_StrengthTextBox = new System.Windows.Forms.TextBox();
            this.SM_IterationLabel = new System.Windows.Forms.Label();
            this.SM_IterationTextBox = new System.Windows.Forms.TextBox();
            this.UpdateBoneComboBoxButton = new System.Windows.Forms.Button();
            this.CommonPanel = new System.Windows.Forms.Panel();
            this.MainTabControl.SuspendLayout();
            this.ReplacePage.SuspendLayout();
            this.RP_CleanGroupBox.SuspendLayout();
            this.NumberContextMenu.SuspendLayout();
            this.RP_ReplaceGroupBox.SuspendLayout();
            this.RP_ReplaceTargetGroupBox.SuspendLayout();
            this.BoneComboBoxContextMenu.SuspendLayout();
            this.SingleWeightPage.SuspendLayout();
            this.SW_ButtonPanel.SuspendLayout();
            this.SW_WeightGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar3)).BeginInit();
            this.MiddleBonePage.SuspendLayout();
            this.MB_SetWeightGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MB_BalanceTrackBar)).BeginInit();
            this.GradationPage.SuspendLayout();
            this.GR_GradationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GR_SamplePictureBox)).BeginInit();
            this.GR_EndPositionPanel.SuspendLayout();
            this.GR_StartPositionPanel.SuspendLayout();
            this.SmoothPage.SuspendLayout();
            this.SM_GroupBox.SuspendLayout();
            this.SM_BuildNetGroupBox.SuspendLayout();
            this.CommonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.MainTabControl.Controls.Add(this.ReplacePage);
            this.MainTabControl.Controls.Add(this.SingleWeightPage);
            this.MainTabControl.Controls.Add(this.MiddleBonePage);
            this.MainTabControl.Controls.Add(this.GradationPage);
            this.MainTabControl.Controls.Add(this.SmoothPage);
            this.MainTabControl.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.MainTabControl.ItemSize = new System.Drawing.Size(60, 26);
            this.MainTabControl.Location = new System.Drawing.Point(4, 4);
            this.MainTabControl.Multiline = true;
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(311, 374);
            this.MainTabControl.TabIndex = 0;
            // 
            // ReplacePage
            // 
            this.ReplacePage.BackColor = System.Drawing.Color.Transparent;
            this.ReplacePage.Controls.Add(this.RP_CleanGroupBox);
            this.ReplacePage.Controls.Add(this.RP_ReplaceGroupBox);
            this.ReplacePage.Location = new System.Drawing.Point(4, 30);
            this.ReplacePage.Name = "ReplacePage";
            this.ReplacePage.Padding = new System.Windows.Forms.Padding(3);
            this.ReplacePage.Size = new System.Drawing.Size(303, 340);
            this.ReplacePage.TabIndex = 1;
            this.ReplacePage.Text = "置換";
            // 
            // RP_CleanGroupBox
            // 
            this.RP_CleanGroupBox.Controls.Add(this.RP_CleanButton);
            this.RP_CleanGroupBox.Controls.Add(this.RP_ThresholdLabel);
            this.RP_CleanGroupBox.Controls.Add(this.RP_ThresholdTextBox);
            this.RP_CleanGroupBox.Location = new System.Drawing.Point(6, 148);
            this.RP_CleanGroupBox.Name = "RP_CleanGroupBox";
            this.RP_CleanGroupBox.Size = new System.Drawing.Size(242, 82);
            this.RP_CleanGroupBox.TabIndex = 1;
            this.RP_CleanGroupBox.TabStop = false;
            this.RP_CleanGroupBox.Text = "選択頂点の閾値未満のウェイトを除去する";
            // 
            // RP_CleanButton
            // 
            this.RP_CleanButton.Location = new System.Drawing.Point(154, 44);
            this.RP_CleanButton.Name = "RP_CleanButton";
            this.RP_CleanButton.Size = new System.Drawing.Size(82, 32);
            this.RP_CleanButton.TabIndex = 2;
            this.RP_CleanButton.Text = "除去(&C)";
            this.RP_CleanButton.UseVisualStyleBackColor = true;
            // 
            // RP_ThresholdLabel
            // 
            this.RP_ThresholdLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RP_ThresholdLabel.ContextMenuStrip = this.NumberContextMenu;
            this.RP_ThresholdLabel.Location = new System.Drawing.Point(7, 19);
            this.RP_ThresholdLabel.Name = "RP_ThresholdLabel";
            this.RP_ThresholdLabel.Size = new System.Drawing.Size(78, 20);
            this.RP_ThresholdLabel.TabIndex = 0;
            this.RP_ThresholdLabel.Text = "閾値 :";
            this.RP_ThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // NumberContextMenu
            // 
            this.NumberContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToClipBoardMenuItem,
            this.PasteFromClipBoardMenuItem,
            this.toolStripMenuItem1,
            this.VertexCenterMenuItem,
            this.BoneCenterMenuItem});
            this.NumberContextMenu.Name = "NumberContextMenu";
            this.NumberContextMenu.Size = new System.Drawing.Size(250, 98);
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(246, 6);
            // 
            // VertexCenterMenuItem
            // 
            this.VertexCenterMenuItem.Name = "VertexCenterMenuItem";
            this.VertexCenterMenuItem.Size = new System.Drawing.Size(249, 22);
            this.VertexCenterMenuItem.Text = "選択頂点の重心を入力(&V)";
            // 
            // BoneCenterMenuItem
            // 
            this.BoneCenterMenuItem.Name = "BoneCenterMenuItem";
            this.BoneCenterMenuItem.Size = new System.Drawing.Size(249, 22);
            this.BoneCenterMenuItem.Text = "選択ボーンの重心を入力(&B)";
            // 
            // RP_ThresholdTextBox
            // 
            this.RP_ThresholdTextBox.Location = new System.Drawing.Point(91, 19);
            this.RP_ThresholdTextBox.Name = "RP_ThresholdTextBox";
            this.RP_ThresholdTextBox.Size = new System.Drawing.Size(44, 19);
            this.RP_ThresholdTextBox.TabIndex = 1;
            this.RP_ThresholdTextBox.Text = "0.001";
            this.RP_ThresholdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RP_ReplaceGroupBox
            // 
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_RatioCheckBox);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_ReplaceTargetGroupBox);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_ReplaceBoneComboBox);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_ReplaceButton);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_ReplaceWeightLabel);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_ReplaceBoneLabel);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_ReplaceWeightTextBox);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_TargetBoneComboBox);
            this.RP_ReplaceGroupBox.Controls.Add(this.RP_TargetBoneLabel);
            this.RP_ReplaceGroupBox.Location = new System.Drawing.Point(6, 6);
            this.RP_ReplaceGroupBox.Name = "RP_ReplaceGroupBox";
            this.RP_ReplaceGroupBox.Size = new System.Drawing.Size(242, 136);
            this.RP_ReplaceGroupBox.TabIndex = 0;
            this.RP_ReplaceGroupBox.TabStop = false;
            this.RP_ReplaceGroupBox.Text = "選択頂点のウェイトを置換する";
            // 
            // RP_RatioCheckBox
            // 
            this.RP_RatioCheckBox.Location = new System.Drawing.Point(170, 70);
            this.RP_RatioCheckBox.Name = "RP_RatioCheckBox";
            this.RP_RatioCheckBox.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.RP_RatioCheckBox.Size = new System.Drawing.Size(66, 20);
            this.RP_RatioCheckBox.TabIndex = 6;
            this.RP_RatioCheckBox.Text = "割合";
            this.RP_RatioCheckBox.UseVisualStyleBackColor = true;
            // 
            // RP_ReplaceTargetGroupBox
            // 
            this.RP_ReplaceTargetGroupBox.Controls.Add(this.RP_ReplaceWeightRadioButton);
            this.RP_ReplaceTargetGroupBox.Controls.Add(this.RP_ReplaceBoneRadioButton);
            this.RP_ReplaceTargetGroupBox.Location = new System.Drawing.Point(7, 18);
            this.RP_ReplaceTargetGroupBox.Name = "RP_ReplaceTargetGroupBox";
            this.RP_ReplaceTargetGroupBox.Size = new System.Drawing.Size(25, 72);
            this.RP_ReplaceTargetGroupBox.TabIndex = 6;
            // 
            // RP_ReplaceWeightRadioButton
            // 
            this.RP_ReplaceWeightRadioButton.Location = new System.Drawing.Point(3, 52);
            this.RP_ReplaceWeightRadioButton.Name = "RP_ReplaceWeightRadioButton";
            this.RP_ReplaceWeightRadioButton.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.RP_ReplaceWeightRadioButton.Size = new System.Drawing.Size(20, 20);
            this.RP_ReplaceWeightRadioButton.TabIndex = 1;
            this.RP_ReplaceWeightRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RP_ReplaceWeightRadioButton.UseVisualStyleBackColor = true;
            // 
            // RP_ReplaceBoneRadioButton
            // 
            this.RP_ReplaceBoneRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.RP_ReplaceBoneRadioButton.Checked = true;
            this.RP_ReplaceBoneRadioButton.Location = new System.Drawing.Point(3, 26);
            this.RP_ReplaceBoneRadioButton.Name = "RP_ReplaceBoneRadioButton";
            this.RP_ReplaceBoneRadioButton.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.RP_ReplaceBoneRadioButton.Size = new System.Drawing.Size(20, 20);
            this.RP_ReplaceBoneRadioButton.TabIndex = 0;
            this.RP_ReplaceBoneRadioButton.TabStop = true;
            this.RP_ReplaceBoneRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RP_ReplaceBoneRadioButton.UseVisualStyleBackColor = true;
            // 
            // RP_ReplaceBoneComboBox
            // 
            this.RP_ReplaceBoneComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.RP_ReplaceBoneComboBox.FormattingEnabled = true;
            this.RP_ReplaceBoneComboBox.Location = new System.Drawing.Point(120, 44);
            this.RP_ReplaceBoneComboBox.Name = "RP_ReplaceBoneComboBox";
            this.RP_ReplaceBoneComboBox.Size = new System.Drawing.Size(116, 20);
            this.RP_ReplaceBoneComboBox.TabIndex = 3;
            // 
            // RP_ReplaceButton
            // 
            this.RP_ReplaceButton.Location = new System.Drawing.Point(154, 95);
            this.RP_ReplaceButton.Name = "RP_ReplaceButton";
            this.RP_ReplaceButton.Size = new System.Drawing.Size(82, 32);
            this.RP_ReplaceButton.TabIndex = 7;
            this.RP_ReplaceButton.Text = "置換(&R)";
            this.RP_ReplaceButton.UseVisualStyleBackColor = true;
            // 
            // RP_ReplaceWeightLabel
            // 
            this.RP_ReplaceWeightLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RP_ReplaceWeightLabel.ContextMenuStrip = this.NumberContextMenu;
            this.RP_ReplaceWeightLabel.Location = new System.Drawing.Point(36, 70);
            this.RP_ReplaceWeightLabel.Margin = new System.Windows.Forms.Padding(3);
            this.RP_ReplaceWeightLabel.Name = "RP_ReplaceWeightLabel";
            this.RP_ReplaceWeightLabel.Size = new System.Drawing.Size(78, 20);
            this.RP_ReplaceWeightLabel.TabIndex = 4;
            this.RP_ReplaceWeightLabel.Text = "ウェイト :";
            this.RP_ReplaceWeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RP_ReplaceBoneLabel
            // 
            this.RP_ReplaceBoneLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RP_ReplaceBoneLabel.ContextMenuStrip = this.BoneComboBoxContextMenu;
            this.RP_ReplaceBoneLabel.Location = new System.Drawing.Point(36, 44);
            this.RP_ReplaceBoneLabel.Margin = new System.Windows.Forms.Padding(3);
            this.RP_ReplaceBoneLabel.Name = "RP_ReplaceBoneLabel";
            this.RP_ReplaceBoneLabel.Size = new System.Drawing.Size(78, 20);
            this.RP_ReplaceBoneLabel.TabIndex = 2;
            this.RP_ReplaceBoneLabel.Text = "置換先 :";
            this.RP_ReplaceBoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoneComboBoxContextMenu
            // 
            this.BoneComboBoxContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyBoneToClipBoardMenuItem,
            this.PasteBoneFromClipBoardMenuItem,
            this.toolStripMenuItem4,
            this.InputSelectBoneMenuItem});
            this.BoneComboBoxContextMenu.Name = "BoneContextMenu";
            this.BoneComboBoxContextMenu.Size = new System.Drawing.Size(250, 76);
            // 
            // CopyBoneToClipBoardMenuItem
            // 
            this.CopyBoneToClipBoardMenuItem.Name = "CopyBoneToClipBoardMenuItem";
            this.CopyBoneToClipBoardMenuItem.Size = new System.Drawing.Size(249, 22);
            this.CopyBoneToClipBoardMenuItem.Text = "クリップボードにコピー(&C)";
            // 
            // PasteBoneFromClipBoardMenuItem
            // 
            this.PasteBoneFromClipBoardMenuItem.Name = "PasteBoneFromClipBoardMenuItem";
            this.PasteBoneFromClipBoardMenuItem.Size = new System.Drawing.Size(249, 22);
            this.PasteBoneFromClipBoardMenuItem.Text = "クリップボードから貼り付け(&P)";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(246, 6);
            // 
            // InputSelectBoneMenuItem
            // 
            this.InputSelectBoneMenuItem.Name = "InputSelectBoneMenuItem";
            this.InputSelectBoneMenuItem.Size = new System.Drawing.Size(249, 22);
            this.InputSelectBoneMenuItem.Text = "選択ボーンを入力する(&B)";
            // 
            // RP_ReplaceWeightTextBox
            // 
            this.RP_ReplaceWeightTextBox.Enabled = false;
            this.RP_ReplaceWeightTextBox.Location = new System.Drawing.Point(120, 70);
            this.RP_ReplaceWeightTextBox.Name = "RP_ReplaceWeightTextBox";
            this.RP_ReplaceWeightTextBox.Size = new System.Drawing.Size(44, 19);
            this.RP_ReplaceWeightTextBox.TabIndex = 5;
            this.RP_ReplaceWeightTextBox.Text = "1.0";
            this.RP_ReplaceWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // RP_TargetBoneComboBox
            // 
            this.RP_TargetBoneComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.RP_TargetBoneComboBox.FormattingEnabled = true;
            this.RP_TargetBoneComboBox.Location = new System.Drawing.Point(120, 19);
            this.RP_TargetBoneComboBox.Name = "RP_TargetBoneComboBox";
            this.RP_TargetBoneComboBox.Size = new System.Drawing.Size(116, 20);
            this.RP_TargetBoneComboBox.TabIndex = 1;
            // 
            // RP_TargetBoneLabel
            // 
            this.RP_TargetBoneLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RP_TargetBoneLabel.ContextMenuStrip = this.BoneComboBoxContextMenu;
            this.RP_TargetBoneLabel.Location = new System.Drawing.Point(36, 18);
            this.RP_TargetBoneLabel.Margin = new System.Windows.Forms.Padding(3);
            this.RP_TargetBoneLabel.Name = "RP_TargetBoneLabel";
            this.RP_TargetBoneLabel.Size = new System.Drawing.Size(78, 20);
            this.RP_TargetBoneLabel.TabIndex = 0;
            this.RP_TargetBoneLabel.Text = "対象ボーン :";
            this.RP_TargetBoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SingleWeightPage
            // 
            this.SingleWeightPage.BackColor = System.Drawing.Color.Transparent;
            this.SingleWeightPage.Controls.Add(this.SW_AutoInputCheckBox);
            this.SingleWeightPage.Controls.Add(this.SW_CaptionLabel);
            this.SingleWeightPage.Controls.Add(this.SW_ButtonPanel);
            this.SingleWeightPage.Controls.Add(this.SW_WeightGroupBox);
            this.SingleWeightPage.Location = new System.Drawing.Point(4, 30);
            this.SingleWeightPage.Name = "SingleWeightPage";
            this.SingleWeightPage.Padding = new System.Windows.Forms.Padding(3);
            this.SingleWeightPage.Size = new System.Drawing.Size(303, 340);
            this.SingleWeightPage.TabIndex = 0;
            this.SingleWeightPage.Text = "単独";
            // 
            // SW_AutoInputCheckBox
            // 
            this.SW_AutoInputCheckBox.Checked = true;
            this.SW_AutoInputCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SW_AutoInputCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SW_AutoInputCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_AutoInputCheckBox.Location = new System.Drawing.Point(160, 226);
            this.SW_AutoInputCheckBox.Name = "SW_AutoInputCheckBox";
            this.SW_AutoInputCheckBox.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.SW_AutoInputCheckBox.Size = new System.Drawing.Size(138, 20);
            this.SW_AutoInputCheckBox.TabIndex = 7;
            this.SW_AutoInputCheckBox.Text = "自動取得(&F)";
            this.SW_AutoInputCheckBox.UseVisualStyleBackColor = true;
            // 
            // SW_CaptionLabel
            // 
            this.SW_CaptionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SW_CaptionLabel.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.SW_CaptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_CaptionLabel.Location = new System.Drawing.Point(6, 226);
            this.SW_CaptionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SW_CaptionLabel.Name = "SW_CaptionLabel";
            this.SW_CaptionLabel.Padding = new System.Windows.Forms.Padding(2);
            this.SW_CaptionLabel.Size = new System.Drawing.Size(148, 32);
            this.SW_CaptionLabel.TabIndex = 6;
            this.SW_CaptionLabel.Text = "フォーカスが移ると取得します。\r\nEnterキーでも適用できます。";
            // 
            // SW_ButtonPanel
            // 
            this.SW_ButtonPanel.Controls.Add(this.SW_OutputButton);
            this.SW_ButtonPanel.Controls.Add(this.SW_RestoreButton);
            this.SW_ButtonPanel.Controls.Add(this.SW_SendToSelectedButton);
            this.SW_ButtonPanel.Controls.Add(this.SW_InputButton);
            this.SW_ButtonPanel.Controls.Add(this.SW_NormalizeButton);
            this.SW_ButtonPanel.Controls.Add(this.SW_SelectButton);
            this.SW_ButtonPanel.Location = new System.Drawing.Point(6, 138);
            this.SW_ButtonPanel.Name = "SW_ButtonPanel";
            this.SW_ButtonPanel.Size = new System.Drawing.Size(292, 82);
            this.SW_ButtonPanel.TabIndex = 1;
            // 
            // SW_OutputButton
            // 
            this.SW_OutputButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_OutputButton.Location = new System.Drawing.Point(142, 1);
            this.SW_OutputButton.Margin = new System.Windows.Forms.Padding(2);
            this.SW_OutputButton.Name = "SW_OutputButton";
            this.SW_OutputButton.Size = new System.Drawing.Size(144, 24);
            this.SW_OutputButton.TabIndex = 1;
            this.SW_OutputButton.Text = "適用(&A)";
            this.SW_OutputButton.UseVisualStyleBackColor = true;
            // 
            // SW_RestoreButton
            // 
            this.SW_RestoreButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_RestoreButton.Location = new System.Drawing.Point(142, 57);
            this.SW_RestoreButton.Margin = new System.Windows.Forms.Padding(2);
            this.SW_RestoreButton.Name = "SW_RestoreButton";
            this.SW_RestoreButton.Size = new System.Drawing.Size(144, 24);
            this.SW_RestoreButton.TabIndex = 5;
            this.SW_RestoreButton.Text = "取得時の状態に復元(&R)";
            this.SW_RestoreButton.UseVisualStyleBackColor = true;
            // 
            // SW_SendToSelectedButton
            // 
            this.SW_SendToSelectedButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_SendToSelectedButton.Location = new System.Drawing.Point(142, 29);
            this.SW_SendToSelectedButton.Margin = new System.Windows.Forms.Padding(2);
            this.SW_SendToSelectedButton.Name = "SW_SendToSelectedButton";
            this.SW_SendToSelectedButton.Size = new System.Drawing.Size(144, 24);
            this.SW_SendToSelectedButton.TabIndex = 3;
            this.SW_SendToSelectedButton.Text = "選択頂点へ転送(&P)";
            this.SW_SendToSelectedButton.UseVisualStyleBackColor = true;
            // 
            // SW_InputButton
            // 
            this.SW_InputButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_InputButton.Location = new System.Drawing.Point(6, 1);
            this.SW_InputButton.Margin = new System.Windows.Forms.Padding(2);
            this.SW_InputButton.Name = "SW_InputButton";
            this.SW_InputButton.Size = new System.Drawing.Size(132, 24);
            this.SW_InputButton.TabIndex = 0;
            this.SW_InputButton.Text = "取得(&G)";
            this.SW_InputButton.UseVisualStyleBackColor = true;
            // 
            // SW_NormalizeButton
            // 
            this.SW_NormalizeButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_NormalizeButton.Location = new System.Drawing.Point(6, 57);
            this.SW_NormalizeButton.Margin = new System.Windows.Forms.Padding(2);
            this.SW_NormalizeButton.Name = "SW_NormalizeButton";
            this.SW_NormalizeButton.Size = new System.Drawing.Size(132, 24);
            this.SW_NormalizeButton.TabIndex = 4;
            this.SW_NormalizeButton.Text = "正規化(&N)";
            this.SW_NormalizeButton.UseVisualStyleBackColor = true;
            // 
            // SW_SelectButton
            // 
            this.SW_SelectButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_SelectButton.Location = new System.Drawing.Point(6, 29);
            this.SW_SelectButton.Margin = new System.Windows.Forms.Padding(2);
            this.SW_SelectButton.Name = "SW_SelectButton";
            this.SW_SelectButton.Size = new System.Drawing.Size(132, 24);
            this.SW_SelectButton.TabIndex = 2;
            this.SW_SelectButton.Text = "選択(&S)";
            this.SW_SelectButton.UseVisualStyleBackColor = true;
            // 
            // SW_WeightGroupBox
            // 
            this.SW_WeightGroupBox.Controls.Add(this.SW_BoneComboBox4);
            this.SW_WeightGroupBox.Controls.Add(this.SW_BoneComboBox3);
            this.SW_WeightGroupBox.Controls.Add(this.SW_BoneComboBox2);
            this.SW_WeightGroupBox.Controls.Add(this.SW_BoneComboBox1);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTrackBar1);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTextBox1);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTrackBar2);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTextBox2);
            this.SW_WeightGroupBox.Controls.Add(this.SW_VertexNumberTextBox);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTextBox4);
            this.SW_WeightGroupBox.Controls.Add(this.SW_VertexNumberLabel);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTrackBar4);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTrackBar3);
            this.SW_WeightGroupBox.Controls.Add(this.SW_WeightTextBox3);
            this.SW_WeightGroupBox.Location = new System.Drawing.Point(6, 0);
            this.SW_WeightGroupBox.Name = "SW_WeightGroupBox";
            this.SW_WeightGroupBox.Size = new System.Drawing.Size(292, 132);
            this.SW_WeightGroupBox.TabIndex = 0;
            this.SW_WeightGroupBox.TabStop = false;
            // 
            // SW_BoneComboBox4
            // 
            this.SW_BoneComboBox4.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.SW_BoneComboBox4.FormattingEnabled = true;
            this.SW_BoneComboBox4.Location = new System.Drawing.Point(6, 105);
            this.SW_BoneComboBox4.Name = "SW_BoneComboBox4";
            this.SW_BoneComboBox4.Size = new System.Drawing.Size(100, 19);
            this.SW_BoneComboBox4.TabIndex = 11;
            // 
            // SW_BoneComboBox3
            // 
            this.SW_BoneComboBox3.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.SW_BoneComboBox3.FormattingEnabled = true;
            this.SW_BoneComboBox3.Location = new System.Drawing.Point(6, 82);
            this.SW_BoneComboBox3.Name = "SW_BoneComboBox3";
            this.SW_BoneComboBox3.Size = new System.Drawing.Size(100, 19);
            this.SW_BoneComboBox3.TabIndex = 8;
            // 
            // SW_BoneComboBox2
            // 
            this.SW_BoneComboBox2.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.SW_BoneComboBox2.FormattingEnabled = true;
            this.SW_BoneComboBox2.Location = new System.Drawing.Point(6, 59);
            this.SW_BoneComboBox2.Name = "SW_BoneComboBox2";
            this.SW_BoneComboBox2.Size = new System.Drawing.Size(100, 19);
            this.SW_BoneComboBox2.TabIndex = 5;
            // 
            // SW_BoneComboBox1
            // 
            this.SW_BoneComboBox1.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.SW_BoneComboBox1.FormattingEnabled = true;
            this.SW_BoneComboBox1.Location = new System.Drawing.Point(6, 36);
            this.SW_BoneComboBox1.Name = "SW_BoneComboBox1";
            this.SW_BoneComboBox1.Size = new System.Drawing.Size(100, 19);
            this.SW_BoneComboBox1.TabIndex = 2;
            // 
            // SW_WeightTrackBar1
            // 
            this.SW_WeightTrackBar1.AutoSize = false;
            this.SW_WeightTrackBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_WeightTrackBar1.LargeChange = 10;
            this.SW_WeightTrackBar1.Location = new System.Drawing.Point(112, 36);
            this.SW_WeightTrackBar1.Maximum = 200;
            this.SW_WeightTrackBar1.Name = "SW_WeightTrackBar1";
            this.SW_WeightTrackBar1.Size = new System.Drawing.Size(118, 19);
            this.SW_WeightTrackBar1.TabIndex = 3;
            this.SW_WeightTrackBar1.TickFrequency = 25;
            // 
            // SW_WeightTextBox1
            // 
            this.SW_WeightTextBox1.Location = new System.Drawing.Point(236, 36);
            this.SW_WeightTextBox1.Name = "SW_WeightTextBox1";
            this.SW_WeightTextBox1.Size = new System.Drawing.Size(50, 19);
            this.SW_WeightTextBox1.TabIndex = 4;
            this.SW_WeightTextBox1.Text = "0";
            this.SW_WeightTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SW_WeightTrackBar2
            // 
            this.SW_WeightTrackBar2.AutoSize = false;
            this.SW_WeightTrackBar2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_WeightTrackBar2.LargeChange = 10;
            this.SW_WeightTrackBar2.Location = new System.Drawing.Point(112, 59);
            this.SW_WeightTrackBar2.Maximum = 200;
            this.SW_WeightTrackBar2.Name = "SW_WeightTrackBar2";
            this.SW_WeightTrackBar2.Size = new System.Drawing.Size(118, 19);
            this.SW_WeightTrackBar2.TabIndex = 6;
            this.SW_WeightTrackBar2.TickFrequency = 25;
            // 
            // SW_WeightTextBox2
            // 
            this.SW_WeightTextBox2.Location = new System.Drawing.Point(236, 59);
            this.SW_WeightTextBox2.Name = "SW_WeightTextBox2";
            this.SW_WeightTextBox2.Size = new System.Drawing.Size(50, 19);
            this.SW_WeightTextBox2.TabIndex = 7;
            this.SW_WeightTextBox2.Text = "0";
            this.SW_WeightTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SW_VertexNumberTextBox
            // 
            this.SW_VertexNumberTextBox.Location = new System.Drawing.Point(78, 13);
            this.SW_VertexNumberTextBox.Name = "SW_VertexNumberTextBox";
            this.SW_VertexNumberTextBox.ReadOnly = true;
            this.SW_VertexNumberTextBox.Size = new System.Drawing.Size(76, 19);
            this.SW_VertexNumberTextBox.TabIndex = 1;
            this.SW_VertexNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SW_WeightTextBox4
            // 
            this.SW_WeightTextBox4.Location = new System.Drawing.Point(236, 105);
            this.SW_WeightTextBox4.Name = "SW_WeightTextBox4";
            this.SW_WeightTextBox4.Size = new System.Drawing.Size(50, 19);
            this.SW_WeightTextBox4.TabIndex = 13;
            this.SW_WeightTextBox4.Text = "0";
            this.SW_WeightTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SW_VertexNumberLabel
            // 
            this.SW_VertexNumberLabel.Location = new System.Drawing.Point(6, 13);
            this.SW_VertexNumberLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SW_VertexNumberLabel.Name = "SW_VertexNumberLabel";
            this.SW_VertexNumberLabel.Size = new System.Drawing.Size(66, 20);
            this.SW_VertexNumberLabel.TabIndex = 0;
            this.SW_VertexNumberLabel.Text = "頂点番号 :";
            this.SW_VertexNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SW_WeightTrackBar4
            // 
            this.SW_WeightTrackBar4.AutoSize = false;
            this.SW_WeightTrackBar4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_WeightTrackBar4.LargeChange = 10;
            this.SW_WeightTrackBar4.Location = new System.Drawing.Point(112, 105);
            this.SW_WeightTrackBar4.Maximum = 200;
            this.SW_WeightTrackBar4.Name = "SW_WeightTrackBar4";
            this.SW_WeightTrackBar4.Size = new System.Drawing.Size(118, 19);
            this.SW_WeightTrackBar4.TabIndex = 12;
            this.SW_WeightTrackBar4.TickFrequency = 25;
            // 
            // SW_WeightTrackBar3
            // 
            this.SW_WeightTrackBar3.AutoSize = false;
            this.SW_WeightTrackBar3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SW_WeightTrackBar3.LargeChange = 10;
            this.SW_WeightTrackBar3.Location = new System.Drawing.Point(112, 82);
            this.SW_WeightTrackBar3.Maximum = 200;
            this.SW_WeightTrackBar3.Name = "SW_WeightTrackBar3";
            this.SW_WeightTrackBar3.Size = new System.Drawing.Size(118, 19);
            this.SW_WeightTrackBar3.TabIndex = 9;
            this.SW_WeightTrackBar3.TickFrequency = 25;
            // 
            // SW_WeightTextBox3
            // 
            this.SW_WeightTextBox3.Location = new System.Drawing.Point(236, 82);
            this.SW_WeightTextBox3.Name = "SW_WeightTextBox3";
            this.SW_WeightTextBox3.Size = new System.Drawing.Size(50, 19);
            this.SW_WeightTextBox3.TabIndex = 10;
            this.SW_WeightTextBox3.Text = "0";
            this.SW_WeightTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MiddleBonePage
            // 
            this.MiddleBonePage.Controls.Add(this.MB_SetWeightGroupBox);
            this.MiddleBonePage.Location = new System.Drawing.Point(4, 30);
            this.MiddleBonePage.Name = "MiddleBonePage";
            this.MiddleBonePage.Size = new System.Drawing.Size(303, 340);
            this.MiddleBonePage.TabIndex = 4;
            this.MiddleBonePage.Text = "中間";
            this.MiddleBonePage.UseVisualStyleBackColor = true;
            // 
            // MB_SetWeightGroupBox
            // 
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_BalanceTextBox);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_BalanceLabel);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_SetWeightButton);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_MiddleBoneLabel);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_BoneBLabel);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_BoneALabel);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_BalanceTrackBar);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_MiddleBoneComboBox);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_BoneBComboBox);
            this.MB_SetWeightGroupBox.Controls.Add(this.MB_BoneAComboBox);
            this.MB_SetWeightGroupBox.Location = new System.Drawing.Point(6, 6);
            this.MB_SetWeightGroupBox.Name = "MB_SetWeightGroupBox";
            this.MB_SetWeightGroupBox.Size = new System.Drawing.Size(272, 182);
            this.MB_SetWeightGroupBox.TabIndex = 0;
            this.MB_SetWeightGroupBox.TabStop = false;
            this.MB_SetWeightGroupBox.Text = "選択頂点内のウェイトに中間ボーンを差し込む";
            // 
            // MB_BalanceTextBox
            // 
            this.MB_BalanceTextBox.Location = new System.Drawing.Point(111, 119);
            this.MB_BalanceTextBox.Name = "MB_BalanceTextBox";
            this.MB_BalanceTextBox.Size = new System.Drawing.Size(50, 19);
            this.MB_BalanceTextBox.TabIndex = 8;
            this.MB_BalanceTextBox.Text = "0";
            this.MB_BalanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // MB_BalanceLabel
            // 
            this.MB_BalanceLabel.Location = new System.Drawing.Point(42, 119);
            this.MB_BalanceLabel.Margin = new System.Windows.Forms.Padding(3);
            this.MB_BalanceLabel.Name = "MB_BalanceLabel";
            this.MB_BalanceLabel.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.MB_BalanceLabel.Size = new System.Drawing.Size(64, 20);
            this.MB_BalanceLabel.TabIndex = 7;
            this.MB_BalanceLabel.Text = "バランス : ";
            this.MB_BalanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MB_SetWeightButton
            // 
            this.MB_SetWeightButton.Location = new System.Drawing.Point(184, 144);
            this.MB_SetWeightButton.Name = "MB_SetWeightButton";
            this.MB_SetWeightButton.Size = new System.Drawing.Size(82, 32);
            this.MB_SetWeightButton.TabIndex = 9;
            this.MB_SetWeightButton.Text = "実行(&E)";
            this.MB_SetWeightButton.UseVisualStyleBackColor = true;
            // 
            // MB_MiddleBoneLabel
            // 
            this.MB_MiddleBoneLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MB_MiddleBoneLabel.ContextMenuStrip = this.BoneComboBoxContextMenu;
            this.MB_MiddleBoneLabel.Location = new System.Drawing.Point(87, 18);
            this.MB_MiddleBoneLabel.Margin = new System.Windows.Forms.Padding(3);
            this.MB_MiddleBoneLabel.Name = "MB_MiddleBoneLabel";
            this.MB_MiddleBoneLabel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MB_MiddleBoneLabel.Size = new System.Drawing.Size(100, 20);
            this.MB_MiddleBoneLabel.TabIndex = 0;
            this.MB_MiddleBoneLabel.Text = "中間ボーン";
            this.MB_MiddleBoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MB_BoneBLabel
            // 
            this.MB_BoneBLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MB_BoneBLabel.ContextMenuStrip = this.BoneComboBoxContextMenu;
            this.MB_BoneBLabel.Location = new System.Drawing.Point(193, 44);
            this.MB_BoneBLabel.Margin = new System.Windows.Forms.Padding(3);
            this.MB_BoneBLabel.Name = "MB_BoneBLabel";
            this.MB_BoneBLabel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MB_BoneBLabel.Size = new System.Drawing.Size(73, 20);
            this.MB_BoneBLabel.TabIndex = 4;
            this.MB_BoneBLabel.Text = "ボーンB";
            this.MB_BoneBLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MB_BoneALabel
            // 
            this.MB_BoneALabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MB_BoneALabel.ContextMenuStrip = this.BoneComboBoxContextMenu;
            this.MB_BoneALabel.Location = new System.Drawing.Point(6, 44);
            this.MB_BoneALabel.Margin = new System.Windows.Forms.Padding(3);
            this.MB_BoneALabel.Name = "MB_BoneALabel";
            this.MB_BoneALabel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MB_BoneALabel.Size = new System.Drawing.Size(75, 20);
            this.MB_BoneALabel.TabIndex = 2;
            this.MB_BoneALabel.Text = "ボーンA";
            this.MB_BoneALabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MB_BalanceTrackBar
            // 
            this.MB_BalanceTrackBar.AutoSize = false;
            this.MB_BalanceTrackBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MB_BalanceTrackBar.LargeChange = 10;
            this.MB_BalanceTrackBar.Location = new System.Drawing.Point(6, 94);
            this.MB_BalanceTrackBar.Maximum = 99;
            this.MB_BalanceTrackBar.Minimum = 1;
            this.MB_BalanceTrackBar.Name = "MB_BalanceTrackBar";
            this.MB_BalanceTrackBar.Size = new System.Drawing.Size(260, 19);
            this.MB_BalanceTrackBar.TabIndex = 6;
            this.MB_BalanceTrackBar.TickFrequency = 25;
            this.MB_BalanceTrackBar.Value = 50;
            // 
            // MB_MiddleBoneComboBox
            // 
            this.MB_MiddleBoneComboBox.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.MB_MiddleBoneComboBox.FormattingEnabled = true;
            this.MB_MiddleBoneComboBox.Location = new System.Drawing.Point(87, 44);
            this.MB_MiddleBoneComboBox.Name = "MB_MiddleBoneComboBox";
            this.MB_MiddleBoneComboBox.Size = new System.Drawing.Size(100, 19);
            this.MB_MiddleBoneComboBox.TabIndex = 1;
            // 
            // MB_BoneBComboBox
            // 
            this.MB_BoneBComboBox.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.MB_BoneBComboBox.FormattingEnabled = true;
            this.MB_BoneBComboBox.Location = new System.Drawing.Point(166, 69);
            this.MB_BoneBComboBox.Name = "MB_BoneBComboBox";
            this.MB_BoneBComboBox.Size = new System.Drawing.Size(100, 19);
            this.MB_BoneBComboBox.TabIndex = 5;
            // 
            // MB_BoneAComboBox
            // 
            this.MB_BoneAComboBox.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.MB_BoneAComboBox.FormattingEnabled = true;
            this.MB_BoneAComboBox.Location = new System.Drawing.Point(6, 69);
            this.MB_BoneAComboBox.Name = "MB_BoneAComboBox";
            this.MB_BoneAComboBox.Size = new System.Drawing.Size(100, 19);
            this.MB_BoneAComboBox.TabIndex = 3;
            // 
            // GradationPage
            // 
            this.GradationPage.BackColor = System.Drawing.Color.Transparent;
            this.GradationPage.Controls.Add(this.GR_GradationGroupBox);
            this.GradationPage.Location = new System.Drawing.Point(4, 30);
            this.GradationPage.Name = "GradationPage";
            this.GradationPage.Padding = new System.Windows.Forms.Padding(3);
            this.GradationPage.Size = new System.Drawing.Size(303, 340);
            this.GradationPage.TabIndex = 2;
            this.GradationPage.Text = "階調";
            // 
            // GR_GradationGroupBox
            // 
            this.GR_GradationGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.GR_GradationGroupBox.Controls.Add(this.GR_CompareCheckBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_RatioCheckBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_CurveYBothCheckBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_ThresholdTextBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_ThresholdLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_SampleCheckBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_GradationButton);
            this.GR_GradationGroupBox.Controls.Add(this.GR_SamplePictureBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_CurveYComboBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_RateTextBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_CurveYLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_RateLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_CurveXComboBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_CurveXLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_SharpComboBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_SharpLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_RadiusTextBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_RadiusLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_EndPositionPanel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_StartPositionPanel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_EndPositionLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_StartPositionLabel);
            this.GR_GradationGroupBox.Controls.Add(this.GR_TargetBoneComboBox);
            this.GR_GradationGroupBox.Controls.Add(this.GR_TargetBoneLabel);
            this.GR_GradationGroupBox.Location = new System.Drawing.Point(6, 6);
            this.GR_GradationGroupBox.Name = "GR_GradationGroupBox";
            this.GR_GradationGroupBox.Size = new System.Drawing.Size(232, 328);
            this.GR_GradationGroupBox.TabIndex = 0;
            this.GR_GradationGroupBox.TabStop = false;
            this.GR_GradationGroupBox.Text = "選択頂点にウェイトを描画する";
            // 
            // GR_CompareCheckBox
            // 
            this.GR_CompareCheckBox.Location = new System.Drawing.Point(167, 240);
            this.GR_CompareCheckBox.Name = "GR_CompareCheckBox";
            this.GR_CompareCheckBox.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.GR_CompareCheckBox.Size = new System.Drawing.Size(58, 20);
            this.GR_CompareCheckBox.TabIndex = 18;
            this.GR_CompareCheckBox.Text = "比較";
            this.GR_CompareCheckBox.UseVisualStyleBackColor = true;
            // 
            // GR_RatioCheckBox
            // 
            this.GR_RatioCheckBox.Location = new System.Drawing.Point(167, 214);
            this.GR_RatioCheckBox.Name = "GR_RatioCheckBox";
            this.GR_RatioCheckBox.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.GR_RatioCheckBox.Size = new System.Drawing.Size(59, 20);
            this.GR_RatioCheckBox.TabIndex = 15;
            this.GR_RatioCheckBox.Text = "割合";
            this.GR_RatioCheckBox.UseVisualStyleBackColor = true;
            // 
            // GR_CurveYBothCheckBox
            // 
            this.GR_CurveYBothCheckBox.Location = new System.Drawing.Point(167, 265);
            this.GR_CurveYBothCheckBox.Name = "GR_CurveYBothCheckBox";
            this.GR_CurveYBothCheckBox.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.GR_CurveYBothCheckBox.Size = new System.Drawing.Size(58, 20);
            this.GR_CurveYBothCheckBox.TabIndex = 21;
            this.GR_CurveYBothCheckBox.Text = "両端";
            this.GR_CurveYBothCheckBox.UseVisualStyleBackColor = true;
            // 
            // GR_ThresholdTextBox
            // 
            this.GR_ThresholdTextBox.Location = new System.Drawing.Point(87, 189);
            this.GR_ThresholdTextBox.Name = "GR_ThresholdTextBox";
            this.GR_ThresholdTextBox.Size = new System.Drawing.Size(69, 19);
            this.GR_ThresholdTextBox.TabIndex = 12;
            this.GR_ThresholdTextBox.Text = "0.01";
            this.GR_ThresholdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_ThresholdLabel
            // 
            this.GR_ThresholdLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GR_ThresholdLabel.ContextMenuStrip = this.NumberContextMenu;
            this.GR_ThresholdLabel.Location = new System.Drawing.Point(6, 189);
            this.GR_ThresholdLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_ThresholdLabel.Name = "GR_ThresholdLabel";
            this.GR_ThresholdLabel.Size = new System.Drawing.Size(75, 20);
            this.GR_ThresholdLabel.TabIndex = 11;
            this.GR_ThresholdLabel.Text = "切捨て閾値 :";
            this.GR_ThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_SampleCheckBox
            // 
            this.GR_SampleCheckBox.Location = new System.Drawing.Point(148, 15);
            this.GR_SampleCheckBox.Name = "GR_SampleCheckBox";
            this.GR_SampleCheckBox.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.GR_SampleCheckBox.Size = new System.Drawing.Size(77, 20);
            this.GR_SampleCheckBox.TabIndex = 0;
            this.GR_SampleCheckBox.Text = "サンプル";
            this.GR_SampleCheckBox.UseVisualStyleBackColor = true;
            // 
            // GR_GradationButton
            // 
            this.GR_GradationButton.Location = new System.Drawing.Point(115, 290);
            this.GR_GradationButton.Name = "GR_GradationButton";
            this.GR_GradationButton.Size = new System.Drawing.Size(110, 32);
            this.GR_GradationButton.TabIndex = 22;
            this.GR_GradationButton.Text = "実行(&E)";
            this.GR_GradationButton.UseVisualStyleBackColor = true;
            // 
            // GR_SamplePictureBox
            // 
            this.GR_SamplePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GR_SamplePictureBox.Location = new System.Drawing.Point(6, 15);
            this.GR_SamplePictureBox.Name = "GR_SamplePictureBox";
            this.GR_SamplePictureBox.Size = new System.Drawing.Size(136, 48);
            this.GR_SamplePictureBox.TabIndex = 0;
            this.GR_SamplePictureBox.TabStop = false;
            // 
            // GR_CurveYComboBox
            // 
            this.GR_CurveYComboBox.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GR_CurveYComboBox.FormattingEnabled = true;
            this.GR_CurveYComboBox.Items.AddRange(new object[] {
            "Plane",
            "Linear",
            "Quad_In",
            "Quad_Out",
            "Quad_InOut",
            "Quint_In",
            "Quint_Out",
            "Quint_InOut",
            "Sinusoidal_In",
            "Sinusoidal_Out",
            "Sinusoidal_InOut",
            "Circular_In",
            "Circular_Out",
            "Circular_InOut"});
            this.GR_CurveYComboBox.Location = new System.Drawing.Point(61, 265);
            this.GR_CurveYComboBox.Name = "GR_CurveYComboBox";
            this.GR_CurveYComboBox.Size = new System.Drawing.Size(100, 19);
            this.GR_CurveYComboBox.TabIndex = 20;
            // 
            // GR_RateTextBox
            // 
            this.GR_RateTextBox.Location = new System.Drawing.Point(87, 165);
            this.GR_RateTextBox.Name = "GR_RateTextBox";
            this.GR_RateTextBox.Size = new System.Drawing.Size(69, 19);
            this.GR_RateTextBox.TabIndex = 10;
            this.GR_RateTextBox.Text = "1.0";
            this.GR_RateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_CurveYLabel
            // 
            this.GR_CurveYLabel.Location = new System.Drawing.Point(6, 265);
            this.GR_CurveYLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_CurveYLabel.Name = "GR_CurveYLabel";
            this.GR_CurveYLabel.Size = new System.Drawing.Size(49, 20);
            this.GR_CurveYLabel.TabIndex = 19;
            this.GR_CurveYLabel.Text = "縦曲線 :";
            this.GR_CurveYLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_RateLabel
            // 
            this.GR_RateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GR_RateLabel.ContextMenuStrip = this.NumberContextMenu;
            this.GR_RateLabel.Location = new System.Drawing.Point(6, 165);
            this.GR_RateLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_RateLabel.Name = "GR_RateLabel";
            this.GR_RateLabel.Size = new System.Drawing.Size(75, 20);
            this.GR_RateLabel.TabIndex = 9;
            this.GR_RateLabel.Text = "倍率 :";
            this.GR_RateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_CurveXComboBox
            // 
            this.GR_CurveXComboBox.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GR_CurveXComboBox.FormattingEnabled = true;
            this.GR_CurveXComboBox.Items.AddRange(new object[] {
            "Plane",
            "Linear",
            "Quad_In",
            "Quad_Out",
            "Quad_InOut",
            "Quint_In",
            "Quint_Out",
            "Quint_InOut",
            "Sinusoidal_In",
            "Sinusoidal_Out",
            "Sinusoidal_InOut",
            "Circular_In",
            "Circular_Out",
            "Circular_InOut"});
            this.GR_CurveXComboBox.Location = new System.Drawing.Point(61, 240);
            this.GR_CurveXComboBox.Name = "GR_CurveXComboBox";
            this.GR_CurveXComboBox.Size = new System.Drawing.Size(100, 19);
            this.GR_CurveXComboBox.TabIndex = 17;
            // 
            // GR_CurveXLabel
            // 
            this.GR_CurveXLabel.Location = new System.Drawing.Point(6, 240);
            this.GR_CurveXLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_CurveXLabel.Name = "GR_CurveXLabel";
            this.GR_CurveXLabel.Size = new System.Drawing.Size(49, 20);
            this.GR_CurveXLabel.TabIndex = 16;
            this.GR_CurveXLabel.Text = "横曲線 :";
            this.GR_CurveXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_SharpComboBox
            // 
            this.GR_SharpComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GR_SharpComboBox.FormattingEnabled = true;
            this.GR_SharpComboBox.Items.AddRange(new object[] {
            "直線",
            "カプセル",
            "球"});
            this.GR_SharpComboBox.Location = new System.Drawing.Point(61, 214);
            this.GR_SharpComboBox.Name = "GR_SharpComboBox";
            this.GR_SharpComboBox.Size = new System.Drawing.Size(100, 20);
            this.GR_SharpComboBox.TabIndex = 14;
            // 
            // GR_SharpLabel
            // 
            this.GR_SharpLabel.Location = new System.Drawing.Point(6, 214);
            this.GR_SharpLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_SharpLabel.Name = "GR_SharpLabel";
            this.GR_SharpLabel.Size = new System.Drawing.Size(49, 20);
            this.GR_SharpLabel.TabIndex = 13;
            this.GR_SharpLabel.Text = "形状 :";
            this.GR_SharpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_RadiusTextBox
            // 
            this.GR_RadiusTextBox.Location = new System.Drawing.Point(87, 141);
            this.GR_RadiusTextBox.Name = "GR_RadiusTextBox";
            this.GR_RadiusTextBox.Size = new System.Drawing.Size(69, 19);
            this.GR_RadiusTextBox.TabIndex = 8;
            this.GR_RadiusTextBox.Text = "1.0";
            this.GR_RadiusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_RadiusLabel
            // 
            this.GR_RadiusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GR_RadiusLabel.ContextMenuStrip = this.NumberContextMenu;
            this.GR_RadiusLabel.Location = new System.Drawing.Point(6, 141);
            this.GR_RadiusLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_RadiusLabel.Name = "GR_RadiusLabel";
            this.GR_RadiusLabel.Size = new System.Drawing.Size(75, 20);
            this.GR_RadiusLabel.TabIndex = 7;
            this.GR_RadiusLabel.Text = "半径 :";
            this.GR_RadiusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_EndPositionPanel
            // 
            this.GR_EndPositionPanel.Controls.Add(this.GR_EndPositionZTextBox);
            this.GR_EndPositionPanel.Controls.Add(this.GR_EndPositionYTextBox);
            this.GR_EndPositionPanel.Controls.Add(this.GR_EndPositionXTextBox);
            this.GR_EndPositionPanel.Location = new System.Drawing.Point(87, 117);
            this.GR_EndPositionPanel.Name = "GR_EndPositionPanel";
            this.GR_EndPositionPanel.Size = new System.Drawing.Size(138, 20);
            this.GR_EndPositionPanel.TabIndex = 6;
            // 
            // GR_EndPositionZTextBox
            // 
            this.GR_EndPositionZTextBox.Location = new System.Drawing.Point(96, 0);
            this.GR_EndPositionZTextBox.Name = "GR_EndPositionZTextBox";
            this.GR_EndPositionZTextBox.Size = new System.Drawing.Size(42, 19);
            this.GR_EndPositionZTextBox.TabIndex = 2;
            this.GR_EndPositionZTextBox.Text = "0";
            this.GR_EndPositionZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_EndPositionYTextBox
            // 
            this.GR_EndPositionYTextBox.Location = new System.Drawing.Point(48, 0);
            this.GR_EndPositionYTextBox.Name = "GR_EndPositionYTextBox";
            this.GR_EndPositionYTextBox.Size = new System.Drawing.Size(42, 19);
            this.GR_EndPositionYTextBox.TabIndex = 1;
            this.GR_EndPositionYTextBox.Text = "1";
            this.GR_EndPositionYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_EndPositionXTextBox
            // 
            this.GR_EndPositionXTextBox.Location = new System.Drawing.Point(0, 0);
            this.GR_EndPositionXTextBox.Name = "GR_EndPositionXTextBox";
            this.GR_EndPositionXTextBox.Size = new System.Drawing.Size(42, 19);
            this.GR_EndPositionXTextBox.TabIndex = 0;
            this.GR_EndPositionXTextBox.Text = "0";
            this.GR_EndPositionXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_StartPositionPanel
            // 
            this.GR_StartPositionPanel.Controls.Add(this.GR_StartPositionZTextBox);
            this.GR_StartPositionPanel.Controls.Add(this.GR_StartPositionYTextBox);
            this.GR_StartPositionPanel.Controls.Add(this.GR_StartPositionXTextBox);
            this.GR_StartPositionPanel.Location = new System.Drawing.Point(87, 93);
            this.GR_StartPositionPanel.Name = "GR_StartPositionPanel";
            this.GR_StartPositionPanel.Size = new System.Drawing.Size(138, 20);
            this.GR_StartPositionPanel.TabIndex = 4;
            // 
            // GR_StartPositionZTextBox
            // 
            this.GR_StartPositionZTextBox.Location = new System.Drawing.Point(96, 0);
            this.GR_StartPositionZTextBox.Name = "GR_StartPositionZTextBox";
            this.GR_StartPositionZTextBox.Size = new System.Drawing.Size(42, 19);
            this.GR_StartPositionZTextBox.TabIndex = 2;
            this.GR_StartPositionZTextBox.Text = "0";
            this.GR_StartPositionZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_StartPositionYTextBox
            // 
            this.GR_StartPositionYTextBox.Location = new System.Drawing.Point(48, 0);
            this.GR_StartPositionYTextBox.Name = "GR_StartPositionYTextBox";
            this.GR_StartPositionYTextBox.Size = new System.Drawing.Size(42, 19);
            this.GR_StartPositionYTextBox.TabIndex = 1;
            this.GR_StartPositionYTextBox.Text = "0";
            this.GR_StartPositionYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_StartPositionXTextBox
            // 
            this.GR_StartPositionXTextBox.Location = new System.Drawing.Point(0, 0);
            this.GR_StartPositionXTextBox.Name = "GR_StartPositionXTextBox";
            this.GR_StartPositionXTextBox.Size = new System.Drawing.Size(42, 19);
            this.GR_StartPositionXTextBox.TabIndex = 0;
            this.GR_StartPositionXTextBox.Text = "0";
            this.GR_StartPositionXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GR_EndPositionLabel
            // 
            this.GR_EndPositionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GR_EndPositionLabel.ContextMenuStrip = this.NumberContextMenu;
            this.GR_EndPositionLabel.Location = new System.Drawing.Point(6, 117);
            this.GR_EndPositionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_EndPositionLabel.Name = "GR_EndPositionLabel";
            this.GR_EndPositionLabel.Size = new System.Drawing.Size(75, 20);
            this.GR_EndPositionLabel.TabIndex = 5;
            this.GR_EndPositionLabel.Text = "終点 :";
            this.GR_EndPositionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_StartPositionLabel
            // 
            this.GR_StartPositionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GR_StartPositionLabel.ContextMenuStrip = this.NumberContextMenu;
            this.GR_StartPositionLabel.Location = new System.Drawing.Point(6, 93);
            this.GR_StartPositionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_StartPositionLabel.Name = "GR_StartPositionLabel";
            this.GR_StartPositionLabel.Size = new System.Drawing.Size(75, 20);
            this.GR_StartPositionLabel.TabIndex = 3;
            this.GR_StartPositionLabel.Text = "始点 :";
            this.GR_StartPositionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GR_TargetBoneComboBox
            // 
            this.GR_TargetBoneComboBox.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.GR_TargetBoneComboBox.FormattingEnabled = true;
            this.GR_TargetBoneComboBox.Location = new System.Drawing.Point(87, 69);
            this.GR_TargetBoneComboBox.Name = "GR_TargetBoneComboBox";
            this.GR_TargetBoneComboBox.Size = new System.Drawing.Size(138, 20);
            this.GR_TargetBoneComboBox.TabIndex = 2;
            // 
            // GR_TargetBoneLabel
            // 
            this.GR_TargetBoneLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GR_TargetBoneLabel.ContextMenuStrip = this.BoneComboBoxContextMenu;
            this.GR_TargetBoneLabel.Location = new System.Drawing.Point(6, 69);
            this.GR_TargetBoneLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GR_TargetBoneLabel.Name = "GR_TargetBoneLabel";
            this.GR_TargetBoneLabel.Size = new System.Drawing.Size(75, 20);
            this.GR_TargetBoneLabel.TabIndex = 1;
            this.GR_TargetBoneLabel.Text = "対象ボーン : ";
            this.GR_TargetBoneLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SmoothPage
            // 
            this.SmoothPage.BackColor = System.Drawing.Color.Transparent;
            this.SmoothPage.Controls.Add(this.SM_GroupBox);
            this.SmoothPage.Location = new System.Drawing.Point(4, 30);
            this.SmoothPage.Name = "SmoothPage";
            this.SmoothPage.Padding = new System.Windows.Forms.Padding(3);
            this.SmoothPage.Size = new System.Drawing.Size(303, 340);
            this.SmoothPage.TabIndex = 3;
            this.SmoothPage.Text = "ぼかし";
            // 
            // SM_GroupBox
            // 
            this.SM_GroupBox.Controls.Add(this.label1);
            this.SM_GroupBox.Controls.Add(this.SM_BuildNetGroupBox);
            this.SM_GroupBox.Controls.Add(this.SM_SmoothButton);
            this.SM_GroupBox.Controls.Add(this.SM_CaptionLable1);
            this.SM_GroupBox.Controls.Add(this.SM_ThresholdLabel);
            this.SM_GroupBox.Controls.Add(this.SM_ThresholdTextBox);
            this.SM_GroupBox.Controls.Add(this.SM_StrengthLabel);
            this.SM_GroupBox.Controls.Add(this.SM_StrengthTextBox);
            this.SM_GroupBox.Controls.Add(this.SM_IterationLabel);
            this.SM_GroupBox.Controls.Add(this.SM_IterationTextBox);
            this.SM_GroupBox.Location = new System.Drawing.Point(6, 6);
            this.SM_GroupBox.Name = "SM_GroupBox";
            this.SM_GroupBox.Size = new System.Drawing.Size(242, 268);
            this.SM_GroupBox.TabIndex = 0;
            this.SM_GroupBox.TabStop = false;
            this.SM_GroupBox.Text = "取り込んだ頂点のウェイトをぼかす";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(149, 17);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(87, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "0～1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SM_BuildNetGroupBox
            // 
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_CaptionLabel2);
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_VertexCountTextBox);
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_SelectRangeButton);
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_VertexCountLabel);
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_MergeCheckBox);
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_MargeVertexButton);
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_DistanceTextBox);
            this.SM_BuildNetGroupBox.Controls.Add(this.SM_DistanceLabel);
            this.SM_BuildNetGroupBox.Location = new System.Drawing.Point(6, 131);
            this.SM_BuildNetGroupBox.Name = "SM_BuildNetGroupBox";
            this.SM_BuildNetGroupBox.Size = new System.Drawing.Size(230, 131);
            this.SM_BuildNetGroupBox.TabIndex = 11;
            this.SM_BuildNetGroupBox.TabStop = false;
            this.SM_BuildNetGroupBox.Text = "選択頂点から面情報を取り込む";
            // 
            // SM_CaptionLabel2
            // 
            this.SM_CaptionLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SM_CaptionLabel2.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.SM_CaptionLabel2.Location = new System.Drawing.Point(149, 44);
            this.SM_CaptionLabel2.Name = "SM_CaptionLabel2";
            this.SM_CaptionLabel2.Padding = new System.Windows.Forms.Padding(2);
            this.SM_CaptionLabel2.Size = new System.Drawing.Size(75, 44);
            this.SM_CaptionLabel2.TabIndex = 3;
            this.SM_CaptionLabel2.Text = "※時間が掛かります。";
            // 
            // SM_VertexCountTextBox
            // 
            this.SM_VertexCountTextBox.Location = new System.Drawing.Point(96, 69);
            this.SM_VertexCountTextBox.Name = "SM_VertexCountTextBox";
            this.SM_VertexCountTextBox.ReadOnly = true;
            this.SM_VertexCountTextBox.Size = new System.Drawing.Size(47, 19);
            this.SM_VertexCountTextBox.TabIndex = 5;
            this.SM_VertexCountTextBox.Text = "0";
            this.SM_VertexCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SM_SelectRangeButton
            // 
            this.SM_SelectRangeButton.Location = new System.Drawing.Point(6, 93);
            this.SM_SelectRangeButton.Name = "SM_SelectRangeButton";
            this.SM_SelectRangeButton.Size = new System.Drawing.Size(78, 32);
            this.SM_SelectRangeButton.TabIndex = 6;
            this.SM_SelectRangeButton.Text = "範囲を選択(&R)";
            this.SM_SelectRangeButton.UseVisualStyleBackColor = true;
            // 
            // SM_VertexCountLabel
            // 
            this.SM_VertexCountLabel.Location = new System.Drawing.Point(6, 68);
            this.SM_VertexCountLabel.Name = "SM_VertexCountLabel";
            this.SM_VertexCountLabel.Size = new System.Drawing.Size(84, 20);
            this.SM_VertexCountLabel.TabIndex = 4;
            this.SM_VertexCountLabel.Text = "ノード数 :";
            this.SM_VertexCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SM_MergeCheckBox
            // 
            this.SM_MergeCheckBox.Checked = true;
            this.SM_MergeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SM_MergeCheckBox.Location = new System.Drawing.Point(6, 18);
            this.SM_MergeCheckBox.Name = "SM_MergeCheckBox";
            this.SM_MergeCheckBox.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.SM_MergeCheckBox.Size = new System.Drawing.Size(211, 20);
            this.SM_MergeCheckBox.TabIndex = 0;
            this.SM_MergeCheckBox.Text = "近い頂点同士を同一と見なす";
            this.SM_MergeCheckBox.UseVisualStyleBackColor = true;
            // 
            // SM_MargeVertexButton
            // 
            this.SM_MargeVertexButton.Location = new System.Drawing.Point(90, 93);
            this.SM_MargeVertexButton.Name = "SM_MargeVertexButton";
            this.SM_MargeVertexButton.Size = new System.Drawing.Size(134, 32);
            this.SM_MargeVertexButton.TabIndex = 7;
            this.SM_MargeVertexButton.Text = "選択頂点を取り込む(&G)";
            this.SM_MargeVertexButton.UseVisualStyleBackColor = true;
            // 
            // SM_DistanceTextBox
            // 
            this.SM_DistanceTextBox.Location = new System.Drawing.Point(96, 44);
            this.SM_DistanceTextBox.Name = "SM_DistanceTextBox";
            this.SM_DistanceTextBox.Size = new System.Drawing.Size(47, 19);
            this.SM_DistanceTextBox.TabIndex = 2;
            this.SM_DistanceTextBox.Text = "0.01";
            this.SM_DistanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SM_DistanceLabel
            // 
            this.SM_DistanceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SM_DistanceLabel.ContextMenuStrip = this.NumberContextMenu;
            this.SM_DistanceLabel.Location = new System.Drawing.Point(6, 44);
            this.SM_DistanceLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SM_DistanceLabel.Name = "SM_DistanceLabel";
            this.SM_DistanceLabel.Size = new System.Drawing.Size(84, 20);
            this.SM_DistanceLabel.TabIndex = 1;
            this.SM_DistanceLabel.Text = "判定距離 :";
            this.SM_DistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SM_SmoothButton
            // 
            this.SM_SmoothButton.Location = new System.Drawing.Point(126, 94);
            this.SM_SmoothButton.Name = "SM_SmoothButton";
            this.SM_SmoothButton.Size = new System.Drawing.Size(110, 32);
            this.SM_SmoothButton.TabIndex = 10;
            this.SM_SmoothButton.Text = "ぼかし(&S)";
            this.SM_SmoothButton.UseVisualStyleBackColor = true;
            // 
            // SM_CaptionLable1
            // 
            this.SM_CaptionLable1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SM_CaptionLable1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SM_CaptionLable1.Location = new System.Drawing.Point(149, 43);
            this.SM_CaptionLable1.Name = "SM_CaptionLable1";
            this.SM_CaptionLable1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.SM_CaptionLable1.Size = new System.Drawing.Size(87, 20);
            this.SM_CaptionLable1.TabIndex = 7;
            this.SM_CaptionLable1.Text = "1～20";
            this.SM_CaptionLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SM_ThresholdLabel
            // 
            this.SM_ThresholdLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SM_ThresholdLabel.ContextMenuStrip = this.NumberContextMenu;
            this.SM_ThresholdLabel.Location = new System.Drawing.Point(6, 69);
            this.SM_ThresholdLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SM_ThresholdLabel.Name = "SM_ThresholdLabel";
            this.SM_ThresholdLabel.Size = new System.Drawing.Size(84, 20);
            this.SM_ThresholdLabel.TabIndex = 8;
            this.SM_ThresholdLabel.Text = "切捨て閾値 :";
            this.SM_ThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SM_ThresholdTextBox
            // 
            this.SM_ThresholdTextBox.Location = new System.Drawing.Point(96, 69);
            this.SM_ThresholdTextBox.Name = "SM_ThresholdTextBox";
            this.SM_ThresholdTextBox.Size = new System.Drawing.Size(47, 19);
            this.SM_ThresholdTextBox.TabIndex = 9;
            this.SM_ThresholdTextBox.Text = "0.001";
            this.SM_ThresholdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SM_StrengthLabel
            // 
            this.SM_StrengthLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SM_StrengthLabel.ContextMenuStrip = this.NumberContextMenu;
            this.SM_StrengthLabel.Location = new System.Drawing.Point(6, 17);
            this.SM_StrengthLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SM_StrengthLabel.Name = "SM_StrengthLabel";
            this.SM_StrengthLabel.Size = new System.Drawing.Size(84, 20);
            this.SM_StrengthLabel.TabIndex = 2;
            this.SM_StrengthLabel.Text = "強さ :";
            this.SM_StrengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SM_StrengthTextBox
            // 
            this.SM_StrengthTextBox.Location = new System.Drawing.Point(96, 17);
            this.SM_StrengthTextBox.Name = "SM_StrengthTextBox";
            this.SM_StrengthTextBox.Size = new System.Drawing.Size(47, 19);
            this.SM_StrengthTextBox.TabIndex = 3;
            this.SM_StrengthTextBox.Text = "0.5";
            this.SM_StrengthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SM_IterationLabel
            // 
            this.SM_IterationLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SM_IterationLabel.ContextMenuStrip = this.NumberContextMenu;
            this.SM_IterationLabel.Location = new System.Drawing.Point(6, 43);
            this.SM_IterationLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SM_IterationLabel.Name = "SM_IterationLabel";
            this.SM_IterationLabel.Size = new System.Drawing.Size(84, 20);
            this.SM_IterationLabel.TabIndex = 5;
            this.SM_IterationLabel.Text = "反復回数 :";
            this.SM_IterationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SM_IterationTextBox
            // 
            this.SM_IterationTextBox.Location = new System.Drawing.Point(96, 43);
            this.SM_IterationTextBox.Name = "SM_IterationTextBox";
            this.SM_IterationTextBox.Size = new System.Drawing.Size(47, 19);
            this.SM_IterationTextBox.TabIndex = 6;
            this.SM_IterationTextBox.Text = "1";
            this.SM_IterationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // UpdateBoneComboBoxButton
            // 
            this.UpdateBoneComboBoxButton.Location = new System.Drawing.Point(0, 0);
            this.UpdateBoneComboBoxButton.Name = "UpdateBoneComboBoxButton";
            this.UpdateBoneComboBoxButton.Size = new System.Drawing.Size(124, 26);
            this.UpdateBoneComboBoxButton.TabIndex = 0;
            this.UpdateBoneComboBoxButton.Text = "ボーン名を再取得";
            this.UpdateBoneComboBoxButton.UseVisualStyleBackColor = true;
            // 
            // CommonPanel
            // 
            this.CommonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommonPanel.Controls.Add(this.UpdateBoneComboBoxButton);
            this.CommonPanel.Location = new System.Drawing.Point(4, 384);
            this.CommonPanel.Name = "CommonPanel";
            this.CommonPanel.Size = new System.Drawing.Size(311, 26);
            this.CommonPanel.TabIndex = 1;
            // 
            // WeightToolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 417);
            this.Controls.Add(this.CommonPanel);
            this.Controls.Add(this.MainTabControl);
            this.MaximizeBox = false;
            this.Name = "WeightToolForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ウェイトペイント補助";
            this.MainTabControl.ResumeLayout(false);
            this.ReplacePage.ResumeLayout(false);
            this.RP_CleanGroupBox.ResumeLayout(false);
            this.RP_CleanGroupBox.PerformLayout();
            this.NumberContextMenu.ResumeLayout(false);
            this.RP_ReplaceGroupBox.ResumeLayout(false);
            this.RP_ReplaceGroupBox.PerformLayout();
            this.RP_ReplaceTargetGroupBox.ResumeLayout(false);
            this.BoneComboBoxContextMenu.ResumeLayout(false);
            this.SingleWeightPage.ResumeLayout(false);
            this.SW_ButtonPanel.ResumeLayout(false);
            this.SW_WeightGroupBox.ResumeLayout(false);
            this.SW_WeightGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SW_WeightTrackBar3)).EndInit();
            this.MiddleBonePage.ResumeLayout(false);
            this.MB_SetWeightGroupBox.ResumeLayout(false);
            this.MB_SetWeightGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MB_BalanceTrackBar)).EndInit();
            this.GradationPage.ResumeLayout(false);
            this.GR_GradationGroupBox.ResumeLayout(false);
            this.GR_GradationGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GR_SamplePictureBox)).EndInit();
            this.GR_EndPositionPanel.ResumeLayout(false);
            this.GR_EndPositionPanel.PerformLayout();
            this.GR_StartPositionPanel.ResumeLayout(false);
            this.GR_StartPositionPanel.PerformLayout();
            this.SmoothPage.ResumeLayout(false);
            this.SM_GroupBox.ResumeLayout(false);
            this.SM_GroupBox.PerformLayout();
            this.SM_BuildNetGroupBox.ResumeLayout(false);
            this.SM_BuildNetGroupBox.PerformLayout();
            this.CommonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        // フォームイベント
        private void GR_OnFormLoad(object sender, EventArgs e)
        {
            this.boneComboBoxUniformizer.AddRange(new[] { this.GR_TargetBoneComboBox });
            this.boneComboBoxGroup.AddRange(new[]
            {
                Tuple.Create(
                    (Control)this.GR_TargetBoneLabel, (Control[])new[] {this.GR_TargetBoneComboBox}),
            });
            this.numericControlGroup.AddRange(new[]
            {
                Tuple.Create((Control)this.GR_StartPositionLabel,
                    (Control[])new[] {this.GR_StartPositionXTextBox, this.GR_StartPositionYTextBox, this.GR_StartPositionZTextBox}),
                Tuple.Create((Control)this.GR_EndPositionLabel,
                    (Control[])new[] {this.GR_EndPositionXTextBox, this.GR_EndPositionYTextBox, this.GR_EndPositionZTextBox}),
                Tuple.Create((Control)this.GR_RadiusLabel, (Control[])new[] {this.GR_RadiusTextBox}),
                Tuple.Create((Control)this.GR_RateLabel, (Control[])new[] {this.GR_RateTextBox}),
                Tuple.Create((Control)this.GR_ThresholdLabel, (Control[])new[] {this.GR_ThresholdTextBox}),
            });
            ConvertEventHandler panelEnablePredicator =
                BindingUtils.CreateValueConverter<GradationWeightTool.Sharp, bool>(
                    value => value != GradationWeightTool.Sharp.Sphere);
            this.GR_EndPositionPanel.AddBinding(
                new Binding("Enabled", this.GR_SharpComboBox, "SelectedIndex", true, DataSourceUpdateMode.Never),
                panelEnablePredicator, null);
            this.GR_CurveYComboBox.AddBinding(
                new Binding("Enabled", this.GR_SharpComboBox, "SelectedIndex", true, DataSourceUpdateMode.Never),
                panelEnablePredicator, null);
                    PictureBox pictureBox = this.GR_SamplePictureBox;
                    pictureBox.Image = new Bitmap(pictureBox.ClientSize.Width, pictureBox.ClientSize.Height);
                    this.GR_SharpComboBox.SelectedIndex = 0;
                    this.GR_CurveXComboBox.SelectedIndex = 1;
                    this.GR_CurveYComboBox.SelectedIndex = 0;
            this.GR_SampleCheckBox.Checked = true;
        }


        private void MB_OnFormLoad(object sender, EventArgs e)
        {
            this.balanceTrackBar = new BindedTrackBar<float>(
                this.MB_BalanceTrackBar, this.MB_BalanceTextBox, new BindableValue<float>(50f));
            this.balanceTrackBar.AddBinding(
                value => (int)Math.Round(value),
                value => value,
                value => value.ToString(),
                value => ValueUtils.ConvertStringToFloat(value as string, 0f),
                "Text");
            this.boneComboBoxUniformizer.AddRange(new[] { this.MB_BoneAComboBox, this.MB_MiddleBoneComboBox, this.MB_BoneBComboBox });
            this.boneComboBoxGroup.AddRange(new List<Tuple<Control, Control[]>>
            {
                Tuple.Create((Control)this.MB_BoneALabel, (Control[])new[] {this.MB_BoneAComboBox}),
                Tuple.Create((Control)this.MB_MiddleBoneLabel, (Control[])new[] {this.MB_MiddleBoneComboBox}),
                Tuple.Create((Control)this.MB_BoneBLabel, (Control[])new[] {this.MB_BoneBComboBox}),
            });
        }


        private void RP_OnFormLoad(object sender, EventArgs e)
        {
            this.boneComboBoxUniformizer.AddRange(new[] { this.RP_TargetBoneComboBox, RP_ReplaceBoneComboBox });
            this.boneComboBoxGroup.AddRange(new List<Tuple<Control, Control[]>>
            {
                Tuple.Create((Control)this.RP_TargetBoneLabel, new Control[] {this.RP_TargetBoneComboBox}),
                Tuple.Create((Control)this.RP_ReplaceBoneLabel, new Control[] {this.RP_ReplaceBoneComboBox}),
            });
            this.numericControlGroup.AddRange(new List<Tuple<Control, Control[]>>
            {
                Tuple.Create((Control)this.RP_ReplaceWeightLabel, (Control[])new[] {this.RP_ReplaceWeightTextBox}),
                Tuple.Create((Control)this.RP_ThresholdLabel, (Control[])new[] {this.RP_ThresholdTextBox}),
            });
            RP_ReplaceBoneComboBox.AddBinding(
                new Binding("Enabled", RP_ReplaceBoneRadioButton, "Checked",
                    true, DataSourceUpdateMode.Never), null, null);
            RP_ReplaceWeightTextBox.AddBinding(
                new Binding("Enabled", RP_ReplaceWeightRadioButton, "Checked",
                    true, DataSourceUpdateMode.Never), null, null);
            RP_RatioCheckBox.AddBinding(
                new Binding("Enabled", RP_ReplaceWeightRadioButton, "Checked",
                    true, DataSourceUpdateMode.Never), null, null);
        }


        private void SM_OnFormLoad(object sender, EventArgs e)
        {
            this.smoothSource = new BindableValue<SmoothWeightTool.VertexNodeGroup>(null);
            this.numericControlGroup.AddRange(new[]
            {
                Tuple.Create((Control)SM_StrengthLabel, (Control[])new[] {this.SM_StrengthTextBox}),
                Tuple.Create((Control)SM_IterationLabel, (Control[])new[] {this.SM_IterationTextBox}),
                Tuple.Create((Control)SM_ThresholdLabel, (Control[])new[] {this.SM_ThresholdTextBox}),
                Tuple.Create((Control)SM_DistanceLabel, (Control[])new[] {this.SM_DistanceTextBox}),
            });
            this.SM_SmoothButton.AddBinding(
                new Binding("Enabled", this.smoothSource, "Value", true, DataSourceUpdateMode.Never),
                BindingUtils.CreateExistsCheckConverter(true), null);
            this.SM_SelectRangeButton.AddBinding(
                new Binding("Enabled", this.smoothSource, "Value", true, DataSourceUpdateMode.Never),
                BindingUtils.CreateExistsCheckConverter(true), null);
            this.SM_DistanceTextBox.AddBinding(
                new Binding("Enabled", this.SM_MergeCheckBox, "Checked", true, DataSourceUpdateMode.Never), null, null);
            this.SM_VertexCountTextBox.AddBinding(
                new Binding("Text", this.smoothSource, "Value", true, DataSourceUpdateMode.Never),
                BindingUtils.CreateValueConverter<SmoothWeightTool.VertexNodeGroup, string>(
                    value => value == null ? "-" : value.NodeCount.ToString()), null);
        }


        private void SW_OnFormLoad(object sender, EventArgs e)
        {
            this.restoreWeights = null;
            this.singleWeightGroup = new WeightControlGroup()
            {
                {SW_BoneComboBox1, SW_WeightTrackBar1, SW_WeightTextBox1},
                {SW_BoneComboBox2, SW_WeightTrackBar2, SW_WeightTextBox2},
                {SW_BoneComboBox3, SW_WeightTrackBar3, SW_WeightTextBox3},
                {SW_BoneComboBox4, SW_WeightTrackBar4, SW_WeightTextBox4},
            };
            this.boneComboBoxUniformizer.AddRange(new[] { this.SW_BoneComboBox1, this.SW_BoneComboBox2, this.SW_BoneComboBox3, this.SW_BoneComboBox4 });
            this.SW_VertexNumberTextBox.AddBinding(
                new Binding("Text", this.singleWeightGroup.VertexIndexSource, "Value", true, DataSourceUpdateMode.Never),
                null, null);
        }

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage SingleWeightPage;
        private System.Windows.Forms.TabPage ReplacePage;
        private System.Windows.Forms.TabPage GradationPage;
        private System.Windows.Forms.TabPage SmoothPage;
        private System.Windows.Forms.TextBox SW_VertexNumberTextBox;
        private System.Windows.Forms.Label SW_VertexNumberLabel;
        private System.Windows.Forms.TextBox SW_WeightTextBox4;
        private System.Windows.Forms.TrackBar SW_WeightTrackBar4;
        private System.Windows.Forms.TextBox SW_WeightTextBox3;
        private System.Windows.Forms.TrackBar SW_WeightTrackBar3;
        private System.Windows.Forms.TextBox SW_WeightTextBox2;
        private System.Windows.Forms.TrackBar SW_WeightTrackBar2;
        private System.Windows.Forms.TextBox SW_WeightTextBox1;
        private System.Windows.Forms.TrackBar SW_WeightTrackBar1;
        private System.Windows.Forms.GroupBox SW_WeightGroupBox;
        private System.Windows.Forms.Label SW_CaptionLabel;
        private System.Windows.Forms.Button SW_SendToSelectedButton;
        private System.Windows.Forms.Button SW_NormalizeButton;
        private System.Windows.Forms.Button SW_SelectButton;
        private System.Windows.Forms.Button SW_InputButton;
        private System.Windows.Forms.Button SW_RestoreButton;
        private System.Windows.Forms.Button SW_OutputButton;
        private System.Windows.Forms.CheckBox SW_AutoInputCheckBox;
        private System.Windows.Forms.GroupBox RP_CleanGroupBox;
        private System.Windows.Forms.Button RP_CleanButton;
        private System.Windows.Forms.Label RP_ThresholdLabel;
        private System.Windows.Forms.TextBox RP_ThresholdTextBox;
        private System.Windows.Forms.GroupBox RP_ReplaceGroupBox;
        private System.Windows.Forms.Button RP_ReplaceButton;
        private System.Windows.Forms.TextBox RP_ReplaceWeightTextBox;
        private System.Windows.Forms.RadioButton RP_ReplaceWeightRadioButton;
        private System.Windows.Forms.ComboBox RP_ReplaceBoneComboBox;
        private System.Windows.Forms.ComboBox RP_TargetBoneComboBox;
        private System.Windows.Forms.Label RP_TargetBoneLabel;
        private System.Windows.Forms.RadioButton RP_ReplaceBoneRadioButton;
        private System.Windows.Forms.Panel SW_ButtonPanel;
        private System.Windows.Forms.GroupBox GR_GradationGroupBox;
        private System.Windows.Forms.CheckBox GR_SampleCheckBox;
        private System.Windows.Forms.Button GR_GradationButton;
        private System.Windows.Forms.PictureBox GR_SamplePictureBox;
        private System.Windows.Forms.ComboBox GR_CurveYComboBox;
        private System.Windows.Forms.TextBox GR_RateTextBox;
        private System.Windows.Forms.Label GR_CurveYLabel;
        private System.Windows.Forms.Label GR_RateLabel;
        private System.Windows.Forms.ComboBox GR_CurveXComboBox;
        private System.Windows.Forms.Label GR_CurveXLabel;
        private System.Windows.Forms.ComboBox GR_SharpComboBox;
        private System.Windows.Forms.Label GR_SharpLabel;
        private System.Windows.Forms.TextBox GR_RadiusTextBox;
        private System.Windows.Forms.Label GR_RadiusLabel;
        private System.Windows.Forms.Panel GR_EndPositionPanel;
        private System.Windows.Forms.TextBox GR_EndPositionZTextBox;
        private System.Windows.Forms.TextBox GR_EndPositionYTextBox;
        private System.Windows.Forms.TextBox GR_EndPositionXTextBox;
        private System.Windows.Forms.Panel GR_StartPositionPanel;
        private System.Windows.Forms.TextBox GR_StartPositionZTextBox;
        private System.Windows.Forms.TextBox GR_StartPositionYTextBox;
        private System.Windows.Forms.TextBox GR_StartPositionXTextBox;
        private System.Windows.Forms.Label GR_EndPositionLabel;
        private System.Windows.Forms.Label GR_StartPositionLabel;
        private System.Windows.Forms.ComboBox GR_TargetBoneComboBox;
        private System.Windows.Forms.Label GR_TargetBoneLabel;
        private System.Windows.Forms.GroupBox SM_GroupBox;
        private System.Windows.Forms.Label RP_ReplaceWeightLabel;
        private System.Windows.Forms.Label RP_ReplaceBoneLabel;
        private System.Windows.Forms.Label SM_DistanceLabel;
        private System.Windows.Forms.TextBox SM_DistanceTextBox;
        private System.Windows.Forms.CheckBox SM_MergeCheckBox;
        private System.Windows.Forms.Button SM_SmoothButton;
        private System.Windows.Forms.Label SM_IterationLabel;
        private System.Windows.Forms.TextBox SM_IterationTextBox;
        private System.Windows.Forms.Label SM_StrengthLabel;
        private System.Windows.Forms.TextBox SM_StrengthTextBox;
        private System.Windows.Forms.ComboBox SW_BoneComboBox4;
        private System.Windows.Forms.ComboBox SW_BoneComboBox3;
        private System.Windows.Forms.ComboBox SW_BoneComboBox2;
        private System.Windows.Forms.ComboBox SW_BoneComboBox1;
        private System.Windows.Forms.Button UpdateBoneComboBoxButton;
        private System.Windows.Forms.Panel CommonPanel;
        private System.Windows.Forms.Panel RP_ReplaceTargetGroupBox;
        private System.Windows.Forms.ContextMenuStrip NumberContextMenu;
        private System.Windows.Forms.ToolStripMenuItem CopyToClipBoardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteFromClipBoardMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem VertexCenterMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BoneCenterMenuItem;
        private System.Windows.Forms.ContextMenuStrip BoneComboBoxContextMenu;
        private System.Windows.Forms.ToolStripMenuItem InputSelectBoneMenuItem;
        private System.Windows.Forms.Label SM_CaptionLable1;
        private System.Windows.Forms.Label SM_ThresholdLabel;
        private System.Windows.Forms.TextBox SM_ThresholdTextBox;
        private System.Windows.Forms.Button SM_MargeVertexButton;
        private System.Windows.Forms.TextBox GR_ThresholdTextBox;
        private System.Windows.Forms.Label GR_ThresholdLabel;
        private System.Windows.Forms.GroupBox SM_BuildNetGroupBox;
        private System.Windows.Forms.TextBox SM_VertexCountTextBox;
        private System.Windows.Forms.Label SM_VertexCountLabel;
        private System.Windows.Forms.Label SM_CaptionLabel2;
        private System.Windows.Forms.CheckBox GR_CurveYBothCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage MiddleBonePage;
        private System.Windows.Forms.GroupBox MB_SetWeightGroupBox;
        private System.Windows.Forms.Label MB_BalanceLabel;
        private System.Windows.Forms.Button MB_SetWeightButton;
        private System.Windows.Forms.Label MB_MiddleBoneLabel;
        private System.Windows.Forms.Label MB_BoneBLabel;
        private System.Windows.Forms.Label MB_BoneALabel;
        private System.Windows.Forms.TrackBar MB_BalanceTrackBar;
        private System.Windows.Forms.ComboBox MB_MiddleBoneComboBox;
        private System.Windows.Forms.ComboBox MB_BoneBComboBox;
        private System.Windows.Forms.ComboBox MB_BoneAComboBox;
        private System.Windows.Forms.TextBox MB_BalanceTextBox;
        private System.Windows.Forms.ToolStripMenuItem CopyBoneToClipBoardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteBoneFromClipBoardMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.Button SM_SelectRangeButton;
        private System.Windows.Forms.CheckBox RP_RatioCheckBox;
        private System.Windows.Forms.CheckBox GR_CompareCheckBox;
        private System.Windows.Forms.CheckBox GR_RatioCheckBox;
    }
}
