#pragma warning disable 1591
namespace BDEFLayerPlugin2.PluginForms.BDEFLayer
{
	partial class BDEFLayerForm
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BDEFLayerForm));
			this.LayerListView = new System.Windows.Forms.ListView();
			this.NumberColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.BoneColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.BlendModeColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.OpacityColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.LevelColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.SelecterColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.LayerListMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.AddLayerAtLastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddLayerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.CloneLayerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DeleteLayerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.AddLayerByBoneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddBlendedLayerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.CopyWeightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PasteWeightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.InitializeWeightItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.UpLayerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DownLayerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.AddBoneNumberMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ConfirmRangeButton = new System.Windows.Forms.Button();
			this.LayerGroupBox = new System.Windows.Forms.GroupBox();
			this.SelectorUpDown = new System.Windows.Forms.NumericUpDown();
			this.LevelUpDown = new System.Windows.Forms.NumericUpDown();
			this.OpacityUpDown = new System.Windows.Forms.NumericUpDown();
			this.SelecterLabel = new System.Windows.Forms.Label();
			this.BlendComboBox = new System.Windows.Forms.ComboBox();
			this.BlendLabel = new System.Windows.Forms.Label();
			this.LevelLabel = new System.Windows.Forms.Label();
			this.OpacityLabel = new System.Windows.Forms.Label();
			this.BoneNameLabel = new System.Windows.Forms.Label();
			this.BoneNumberTextBox = new System.Windows.Forms.TextBox();
			this.BoneNumberLabel = new System.Windows.Forms.Label();
			this.BoneNameUpdateButton = new System.Windows.Forms.Button();
			this.LayerEditGroupBox = new System.Windows.Forms.GroupBox();
			this.CancelEditButton = new System.Windows.Forms.Button();
			this.EditButton = new System.Windows.Forms.Button();
			this.SelectGroupBox = new System.Windows.Forms.GroupBox();
			this.SelectBoneButton = new System.Windows.Forms.Button();
			this.SelectAlphaButton = new System.Windows.Forms.Button();
			this.SelectRangeButton = new System.Windows.Forms.Button();
			this.LimitTotalLabel = new System.Windows.Forms.Label();
			this.ApplyLayersButton = new System.Windows.Forms.Button();
			this.PostProcessGroupBox = new System.Windows.Forms.GroupBox();
			this.ThresholdTextBox = new System.Windows.Forms.TextBox();
			this.ThresholdLabel = new System.Windows.Forms.Label();
			this.LimitTotalUpDown = new System.Windows.Forms.NumericUpDown();
			this.BDEFLayerMenuStrip = new System.Windows.Forms.MenuStrip();
			this.FileStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LoadProjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.SaveWeightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LoadWeightMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.InitializePluginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitPluginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SettingStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.MinimumMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.OpenFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenModuleFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenPluginFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.StartOrEndDrawMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CancelDrawMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ApplyLayersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SelectPluginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AxisPluginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.WeightPluginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VertexNumberLabel = new System.Windows.Forms.Label();
			this.VertexNumberTextBox = new System.Windows.Forms.TextBox();
			this.BoneNameToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.MainButtonGroupBox = new System.Windows.Forms.GroupBox();
			this.ControlButtonPanel = new System.Windows.Forms.Panel();
			this.NormalPluginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LayerListMenuStrip.SuspendLayout();
			this.LayerGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.SelectorUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LevelUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OpacityUpDown)).BeginInit();
			this.LayerEditGroupBox.SuspendLayout();
			this.SelectGroupBox.SuspendLayout();
			this.PostProcessGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LimitTotalUpDown)).BeginInit();
			this.BDEFLayerMenuStrip.SuspendLayout();
			this.MainButtonGroupBox.SuspendLayout();
			this.ControlButtonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// LayerListView
			// 
			this.LayerListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.LayerListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.NumberColumn,
            this.BoneColumn,
            this.BlendModeColumn,
            this.OpacityColumn,
            this.LevelColumn,
            this.SelecterColumn});
			this.LayerListView.ContextMenuStrip = this.LayerListMenuStrip;
			this.LayerListView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.LayerListView.FullRowSelect = true;
			this.LayerListView.GridLines = true;
			this.LayerListView.HideSelection = false;
			this.LayerListView.Location = new System.Drawing.Point(5, 54);
			this.LayerListView.Name = "LayerListView";
			this.LayerListView.Size = new System.Drawing.Size(294, 208);
			this.LayerListView.TabIndex = 2;
			this.LayerListView.TileSize = new System.Drawing.Size(188, 28);
			this.LayerListView.UseCompatibleStateImageBehavior = false;
			this.LayerListView.View = System.Windows.Forms.View.Details;
			this.LayerListView.VirtualMode = true;
			// 
			// NumberColumn
			// 
			this.NumberColumn.Text = "No";
			this.NumberColumn.Width = 26;
			// 
			// BoneColumn
			// 
			this.BoneColumn.Text = "ボーン";
			this.BoneColumn.Width = 68;
			// 
			// BlendModeColumn
			// 
			this.BlendModeColumn.Text = "効果";
			this.BlendModeColumn.Width = 52;
			// 
			// OpacityColumn
			// 
			this.OpacityColumn.Text = "不透明度";
			// 
			// LevelColumn
			// 
			this.LevelColumn.Text = "階層";
			this.LevelColumn.Width = 48;
			// 
			// SelecterColumn
			// 
			this.SelecterColumn.Text = "選択";
			this.SelecterColumn.Width = 36;
			// 
			// LayerListMenuStrip
			// 
			this.LayerListMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddLayerAtLastMenuItem,
            this.AddLayerMenuItem,
            this.toolStripMenuItem3,
            this.CloneLayerMenuItem,
            this.DeleteLayerMenuItem,
            this.toolStripSeparator1,
            this.AddLayerByBoneMenuItem,
						this.AddBlendedLayerMenuItem,
            this.toolStripMenuItem5,
            this.CopyWeightMenuItem,
            this.PasteWeightMenuItem,
						this.InitializeWeightItem,
            this.toolStripMenuItem6,
            this.UpLayerMenuItem,
            this.DownLayerMenuItem,
            this.toolStripMenuItem7,
            this.AddBoneNumberMenuItem});
			this.LayerListMenuStrip.Name = "LayerListMenuStrip";
			this.LayerListMenuStrip.Size = new System.Drawing.Size(283, 298);
			// 
			// AddLayerAtLastMenuItem
			// 
			this.AddLayerAtLastMenuItem.Name = "AddLayerAtLastMenuItem";
			this.AddLayerAtLastMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.AddLayerAtLastMenuItem.Size = new System.Drawing.Size(282, 22);
			this.AddLayerAtLastMenuItem.Text = "レイヤーを最後尾に追加(&L)";
			// 
			// AddLayerMenuItem
			// 
			this.AddLayerMenuItem.Name = "AddLayerMenuItem";
			this.AddLayerMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.AddLayerMenuItem.Size = new System.Drawing.Size(282, 22);
			this.AddLayerMenuItem.Text = "レイヤーをこの位置に追加(&A)";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(279, 6);
			// 
			// CloneLayerMenuItem
			// 
			this.CloneLayerMenuItem.Name = "CloneLayerMenuItem";
			this.CloneLayerMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
			this.CloneLayerMenuItem.Size = new System.Drawing.Size(282, 22);
			this.CloneLayerMenuItem.Text = "レイヤーを複製する(&D)";
			// 
			// DeleteLayerMenuItem
			// 
			this.DeleteLayerMenuItem.Name = "DeleteLayerMenuItem";
			this.DeleteLayerMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.DeleteLayerMenuItem.Size = new System.Drawing.Size(282, 22);
			this.DeleteLayerMenuItem.Text = "レイヤーを消去する(&D)";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(279, 6);
			// 
			// AddLayerByBoneMenuItem
			// 
			this.AddLayerByBoneMenuItem.Name = "AddLayerByBoneMenuItem";
			this.AddLayerByBoneMenuItem.Size = new System.Drawing.Size(282, 22);
			this.AddLayerByBoneMenuItem.Text = "選択ボーンを元に追加する(&B)";
			// 
			// AddBlendedLayerMenuItem
			// 
			this.AddBlendedLayerMenuItem.Name = "AddBlendedLayerMenuItem";
			this.AddBlendedLayerMenuItem.Size = new System.Drawing.Size(282, 22);
			this.AddBlendedLayerMenuItem.Text = "レイヤーを合成して追加する(&S)";
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(279, 6);
			// 
			// CopyWeightMenuItem
			// 
			this.CopyWeightMenuItem.Name = "CopyWeightMenuItem";
			this.CopyWeightMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.CopyWeightMenuItem.Size = new System.Drawing.Size(282, 22);
			this.CopyWeightMenuItem.Text = "ウェイトをコピーする(&C)";
			// 
			// PasteWeightMenuItem
			// 
			this.PasteWeightMenuItem.Name = "PasteWeightMenuItem";
			this.PasteWeightMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
			this.PasteWeightMenuItem.Size = new System.Drawing.Size(282, 22);
			this.PasteWeightMenuItem.Text = "ウェイトを貼り付ける(&P)";
			// 
			// InitializeWeightItem
			// 
			this.InitializeWeightItem.Name = "InitializeWeightItem";
			this.InitializeWeightItem.Size = new System.Drawing.Size(282, 22);
			this.InitializeWeightItem.Text = "ウェイトを初期化する(&I)";
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(279, 6);
			// 
			// UpLayerMenuItem
			// 
			this.UpLayerMenuItem.Name = "UpLayerMenuItem";
			this.UpLayerMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.RButton) 
            | System.Windows.Forms.Keys.Control)));
			this.UpLayerMenuItem.Size = new System.Drawing.Size(282, 22);
			this.UpLayerMenuItem.Text = "上へ(&H)";
			// 
			// DownLayerMenuItem
			// 
			this.DownLayerMenuItem.Name = "DownLayerMenuItem";
			this.DownLayerMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control)));
			this.DownLayerMenuItem.Size = new System.Drawing.Size(282, 22);
			this.DownLayerMenuItem.Text = "下へ(&L)";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(279, 6);
			// 
			// AddBoneNumberMenuItem
			// 
			this.AddBoneNumberMenuItem.Name = "AddBoneNumberMenuItem";
			this.AddBoneNumberMenuItem.Size = new System.Drawing.Size(282, 22);
			this.AddBoneNumberMenuItem.Text = "ボーン番号を加減算する(&N)";
			// 
			// ConfirmRangeButton
			// 
			this.ConfirmRangeButton.Location = new System.Drawing.Point(86, 12);
			this.ConfirmRangeButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ConfirmRangeButton.Name = "ConfirmRangeButton";
			this.ConfirmRangeButton.Size = new System.Drawing.Size(84, 34);
			this.ConfirmRangeButton.TabIndex = 1;
			this.ConfirmRangeButton.Text = "編集範囲確定";
			this.ConfirmRangeButton.UseVisualStyleBackColor = true;
			// 
			// LayerGroupBox
			// 
			this.LayerGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LayerGroupBox.Controls.Add(this.SelectorUpDown);
			this.LayerGroupBox.Controls.Add(this.LevelUpDown);
			this.LayerGroupBox.Controls.Add(this.OpacityUpDown);
			this.LayerGroupBox.Controls.Add(this.SelecterLabel);
			this.LayerGroupBox.Controls.Add(this.BlendComboBox);
			this.LayerGroupBox.Controls.Add(this.BlendLabel);
			this.LayerGroupBox.Controls.Add(this.LevelLabel);
			this.LayerGroupBox.Controls.Add(this.OpacityLabel);
			this.LayerGroupBox.Controls.Add(this.BoneNameLabel);
			this.LayerGroupBox.Controls.Add(this.BoneNumberTextBox);
			this.LayerGroupBox.Controls.Add(this.BoneNumberLabel);
			this.LayerGroupBox.Location = new System.Drawing.Point(305, 29);
			this.LayerGroupBox.Name = "LayerGroupBox";
			this.LayerGroupBox.Size = new System.Drawing.Size(158, 162);
			this.LayerGroupBox.TabIndex = 3;
			this.LayerGroupBox.TabStop = false;
			this.LayerGroupBox.Text = "レイヤー";
			// 
			// SelectorUpDown
			// 
			this.SelectorUpDown.Location = new System.Drawing.Point(76, 136);
			this.SelectorUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
			this.SelectorUpDown.Name = "SelectorUpDown";
			this.SelectorUpDown.Size = new System.Drawing.Size(75, 19);
			this.SelectorUpDown.TabIndex = 10;
			this.SelectorUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// LevelUpDown
			// 
			this.LevelUpDown.Location = new System.Drawing.Point(76, 112);
			this.LevelUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
			this.LevelUpDown.Name = "LevelUpDown";
			this.LevelUpDown.Size = new System.Drawing.Size(75, 19);
			this.LevelUpDown.TabIndex = 8;
			this.LevelUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OpacityUpDown
			// 
			this.OpacityUpDown.Location = new System.Drawing.Point(76, 88);
			this.OpacityUpDown.Name = "OpacityUpDown";
			this.OpacityUpDown.Size = new System.Drawing.Size(75, 19);
			this.OpacityUpDown.TabIndex = 6;
			this.OpacityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.OpacityUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// SelecterLabel
			// 
			this.SelecterLabel.Location = new System.Drawing.Point(6, 136);
			this.SelecterLabel.Name = "SelecterLabel";
			this.SelecterLabel.Size = new System.Drawing.Size(64, 19);
			this.SelecterLabel.TabIndex = 9;
			this.SelecterLabel.Text = "選択:";
			this.SelecterLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BlendComboBox
			// 
			this.BlendComboBox.FormattingEnabled = true;
			this.BlendComboBox.Items.AddRange(new object[] {
            "無効",
            "通常",
						"加算",
						"減算",
            "乗算",
            "除算",
						"減衰",
            "比較(強)",
            "比較(弱)"});
			this.BlendComboBox.Location = new System.Drawing.Point(76, 62);
			this.BlendComboBox.Name = "BlendComboBox";
			this.BlendComboBox.Size = new System.Drawing.Size(75, 20);
			this.BlendComboBox.TabIndex = 4;
			this.BlendComboBox.Text = "通常";
			// 
			// BlendLabel
			// 
			this.BlendLabel.Location = new System.Drawing.Point(6, 62);
			this.BlendLabel.Name = "BlendLabel";
			this.BlendLabel.Size = new System.Drawing.Size(64, 19);
			this.BlendLabel.TabIndex = 3;
			this.BlendLabel.Text = "合成:";
			this.BlendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LevelLabel
			// 
			this.LevelLabel.Location = new System.Drawing.Point(6, 112);
			this.LevelLabel.Name = "LevelLabel";
			this.LevelLabel.Size = new System.Drawing.Size(64, 19);
			this.LevelLabel.TabIndex = 7;
			this.LevelLabel.Text = "階層:";
			this.LevelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OpacityLabel
			// 
			this.OpacityLabel.Location = new System.Drawing.Point(6, 86);
			this.OpacityLabel.Name = "OpacityLabel";
			this.OpacityLabel.Size = new System.Drawing.Size(64, 19);
			this.OpacityLabel.TabIndex = 5;
			this.OpacityLabel.Text = "不透明度:";
			this.OpacityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BoneNameLabel
			// 
			this.BoneNameLabel.Location = new System.Drawing.Point(6, 15);
			this.BoneNameLabel.Name = "BoneNameLabel";
			this.BoneNameLabel.Size = new System.Drawing.Size(145, 19);
			this.BoneNameLabel.TabIndex = 0;
			this.BoneNameLabel.Text = "{ボーン名}";
			this.BoneNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BoneNumberTextBox
			// 
			this.BoneNumberTextBox.Location = new System.Drawing.Point(76, 37);
			this.BoneNumberTextBox.Name = "BoneNumberTextBox";
			this.BoneNumberTextBox.Size = new System.Drawing.Size(75, 19);
			this.BoneNumberTextBox.TabIndex = 2;
			this.BoneNumberTextBox.Text = "0";
			this.BoneNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// BoneNumberLabel
			// 
			this.BoneNumberLabel.Location = new System.Drawing.Point(6, 37);
			this.BoneNumberLabel.Name = "BoneNumberLabel";
			this.BoneNumberLabel.Size = new System.Drawing.Size(64, 19);
			this.BoneNumberLabel.TabIndex = 1;
			this.BoneNumberLabel.Text = "ボーン番号:";
			this.BoneNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BoneNameUpdateButton
			// 
			this.BoneNameUpdateButton.Location = new System.Drawing.Point(6, 12);
			this.BoneNameUpdateButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.BoneNameUpdateButton.Name = "BoneNameUpdateButton";
			this.BoneNameUpdateButton.Size = new System.Drawing.Size(74, 34);
			this.BoneNameUpdateButton.TabIndex = 0;
			this.BoneNameUpdateButton.Text = "ボーン名取得";
			this.BoneNameUpdateButton.UseVisualStyleBackColor = true;
			// 
			// LayerEditGroupBox
			// 
			this.LayerEditGroupBox.Controls.Add(this.CancelEditButton);
			this.LayerEditGroupBox.Controls.Add(this.EditButton);
			this.LayerEditGroupBox.Location = new System.Drawing.Point(159, 4);
			this.LayerEditGroupBox.Name = "LayerEditGroupBox";
			this.LayerEditGroupBox.Size = new System.Drawing.Size(117, 88);
			this.LayerEditGroupBox.TabIndex = 1;
			this.LayerEditGroupBox.TabStop = false;
			this.LayerEditGroupBox.Text = "レイヤー編集";
			// 
			// CancelEditButton
			// 
			this.CancelEditButton.Location = new System.Drawing.Point(6, 52);
			this.CancelEditButton.Name = "CancelEditButton";
			this.CancelEditButton.Size = new System.Drawing.Size(105, 30);
			this.CancelEditButton.TabIndex = 1;
			this.CancelEditButton.Text = "中止";
			this.CancelEditButton.UseVisualStyleBackColor = true;
			// 
			// EditButton
			// 
			this.EditButton.Location = new System.Drawing.Point(6, 17);
			this.EditButton.Name = "EditButton";
			this.EditButton.Size = new System.Drawing.Size(105, 30);
			this.EditButton.TabIndex = 0;
			this.EditButton.Text = "開始 / 更新";
			this.EditButton.UseVisualStyleBackColor = true;
			// 
			// SelectGroupBox
			// 
			this.SelectGroupBox.Controls.Add(this.SelectBoneButton);
			this.SelectGroupBox.Controls.Add(this.SelectAlphaButton);
			this.SelectGroupBox.Controls.Add(this.SelectRangeButton);
			this.SelectGroupBox.Location = new System.Drawing.Point(3, 4);
			this.SelectGroupBox.Name = "SelectGroupBox";
			this.SelectGroupBox.Size = new System.Drawing.Size(150, 88);
			this.SelectGroupBox.TabIndex = 0;
			this.SelectGroupBox.TabStop = false;
			this.SelectGroupBox.Text = "選択";
			// 
			// SelectBoneButton
			// 
			this.SelectBoneButton.Location = new System.Drawing.Point(76, 18);
			this.SelectBoneButton.Name = "SelectBoneButton";
			this.SelectBoneButton.Size = new System.Drawing.Size(68, 30);
			this.SelectBoneButton.TabIndex = 1;
			this.SelectBoneButton.Text = "ボーン";
			this.SelectBoneButton.UseVisualStyleBackColor = true;
			// 
			// SelectAlphaButton
			// 
			this.SelectAlphaButton.Location = new System.Drawing.Point(6, 18);
			this.SelectAlphaButton.Name = "SelectAlphaButton";
			this.SelectAlphaButton.Size = new System.Drawing.Size(64, 30);
			this.SelectAlphaButton.TabIndex = 0;
			this.SelectAlphaButton.Text = "影響下";
			this.SelectAlphaButton.UseVisualStyleBackColor = true;
			// 
			// SelectRangeButton
			// 
			this.SelectRangeButton.Location = new System.Drawing.Point(6, 52);
			this.SelectRangeButton.Name = "SelectRangeButton";
			this.SelectRangeButton.Size = new System.Drawing.Size(138, 30);
			this.SelectRangeButton.TabIndex = 2;
			this.SelectRangeButton.Text = "編集範囲";
			// 
			// LimitTotalLabel
			// 
			this.LimitTotalLabel.Location = new System.Drawing.Point(6, 15);
			this.LimitTotalLabel.Margin = new System.Windows.Forms.Padding(3);
			this.LimitTotalLabel.Name = "LimitTotalLabel";
			this.LimitTotalLabel.Size = new System.Drawing.Size(74, 19);
			this.LimitTotalLabel.TabIndex = 0;
			this.LimitTotalLabel.Text = "合計を制限:";
			this.LimitTotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ApplyLayersButton
			// 
			this.ApplyLayersButton.Location = new System.Drawing.Point(6, 52);
			this.ApplyLayersButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ApplyLayersButton.Name = "ApplyLayersButton";
			this.ApplyLayersButton.Size = new System.Drawing.Size(163, 30);
			this.ApplyLayersButton.TabIndex = 2;
			this.ApplyLayersButton.Text = "計算開始";
			this.ApplyLayersButton.UseVisualStyleBackColor = true;
			// 
			// PostProcessGroupBox
			// 
			this.PostProcessGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PostProcessGroupBox.Controls.Add(this.ThresholdTextBox);
			this.PostProcessGroupBox.Controls.Add(this.ThresholdLabel);
			this.PostProcessGroupBox.Controls.Add(this.LimitTotalUpDown);
			this.PostProcessGroupBox.Controls.Add(this.LimitTotalLabel);
			this.PostProcessGroupBox.Location = new System.Drawing.Point(305, 197);
			this.PostProcessGroupBox.Name = "PostProcessGroupBox";
			this.PostProcessGroupBox.Size = new System.Drawing.Size(158, 66);
			this.PostProcessGroupBox.TabIndex = 4;
			this.PostProcessGroupBox.TabStop = false;
			this.PostProcessGroupBox.Text = "後処理";
			// 
			// ThresholdTextBox
			// 
			this.ThresholdTextBox.Location = new System.Drawing.Point(83, 40);
			this.ThresholdTextBox.Name = "ThresholdTextBox";
			this.ThresholdTextBox.Size = new System.Drawing.Size(68, 19);
			this.ThresholdTextBox.TabIndex = 3;
			this.ThresholdTextBox.Text = "0.001";
			this.ThresholdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// ThresholdLabel
			// 
			this.ThresholdLabel.Location = new System.Drawing.Point(6, 40);
			this.ThresholdLabel.Margin = new System.Windows.Forms.Padding(3);
			this.ThresholdLabel.Name = "ThresholdLabel";
			this.ThresholdLabel.Size = new System.Drawing.Size(74, 19);
			this.ThresholdLabel.TabIndex = 2;
			this.ThresholdLabel.Text = "閾値:";
			this.ThresholdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LimitTotalUpDown
			// 
			this.LimitTotalUpDown.Location = new System.Drawing.Point(83, 15);
			this.LimitTotalUpDown.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this.LimitTotalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.LimitTotalUpDown.Name = "LimitTotalUpDown";
			this.LimitTotalUpDown.Size = new System.Drawing.Size(68, 19);
			this.LimitTotalUpDown.TabIndex = 1;
			this.LimitTotalUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.LimitTotalUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			// 
			// BDEFLayerMenuStrip
			// 
			this.BDEFLayerMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileStripMenuItem,
            this.SettingStripMenuItem,
            this.ToolStripMenuItem});
			this.BDEFLayerMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.BDEFLayerMenuStrip.Name = "BDEFLayerMenuStrip";
			this.BDEFLayerMenuStrip.Size = new System.Drawing.Size(468, 26);
			this.BDEFLayerMenuStrip.TabIndex = 15;
			this.BDEFLayerMenuStrip.Text = "PluginMainMenu";
			// 
			// FileStripMenuItem
			// 
			this.FileStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveProjectMenuItem,
            this.LoadProjectMenuItem,
            this.toolStripMenuItem1,
            this.SaveWeightMenuItem,
            this.LoadWeightMenuItem,
            this.toolStripMenuItem2,
            this.InitializePluginMenuItem,
            this.ExitPluginMenuItem});
			this.FileStripMenuItem.Name = "FileStripMenuItem";
			this.FileStripMenuItem.Size = new System.Drawing.Size(85, 22);
			this.FileStripMenuItem.Text = "ファイル(&F)";
			// 
			// SaveProjectMenuItem
			// 
			this.SaveProjectMenuItem.Name = "SaveProjectMenuItem";
			this.SaveProjectMenuItem.Size = new System.Drawing.Size(242, 22);
			this.SaveProjectMenuItem.Text = "プロジェクトを保存(&S)";
			// 
			// LoadProjectMenuItem
			// 
			this.LoadProjectMenuItem.Name = "LoadProjectMenuItem";
			this.LoadProjectMenuItem.Size = new System.Drawing.Size(242, 22);
			this.LoadProjectMenuItem.Text = "プロジェクトを読込(&L)";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(239, 6);
			// 
			// SaveWeightMenuItem
			// 
			this.SaveWeightMenuItem.Name = "SaveWeightMenuItem";
			this.SaveWeightMenuItem.Size = new System.Drawing.Size(242, 22);
			this.SaveWeightMenuItem.Text = "選択頂点のウェイトを保存(&W)";
			// 
			// LoadWeightMenuItem
			// 
			this.LoadWeightMenuItem.Name = "LoadWeightMenuItem";
			this.LoadWeightMenuItem.Size = new System.Drawing.Size(242, 22);
			this.LoadWeightMenuItem.Text = "選択頂点のウェイトを読込(&R)";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(239, 6);
			// 
			// InitializePluginMenuItem
			// 
			this.InitializePluginMenuItem.Name = "InitializePluginMenuItem";
			this.InitializePluginMenuItem.Size = new System.Drawing.Size(242, 22);
			this.InitializePluginMenuItem.Text = "プラグインを初期化(&I)";
			// 
			// ExitPluginMenuItem
			// 
			this.ExitPluginMenuItem.Name = "ExitPluginMenuItem";
			this.ExitPluginMenuItem.Size = new System.Drawing.Size(242, 22);
			this.ExitPluginMenuItem.Text = "プラグインを終了(&E)";
			// 
			// SettingStripMenuItem
			// 
			this.SettingStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MinimumMenuItem,
            this.toolStripMenuItem8,
            this.OpenFolderMenuItem,
            this.OpenModuleFolderMenuItem,
            this.OpenPluginFolderMenuItem,
            this.toolStripMenuItem4,
            this.StartOrEndDrawMenuItem,
            this.CancelDrawMenuItem,
            this.ApplyLayersMenuItem});
			this.SettingStripMenuItem.Name = "SettingStripMenuItem";
			this.SettingStripMenuItem.Size = new System.Drawing.Size(62, 22);
			this.SettingStripMenuItem.Text = "設定(&S)";
			// 
			// MinimumMenuItem
			// 
			this.MinimumMenuItem.Name = "MinimumMenuItem";
			this.MinimumMenuItem.Size = new System.Drawing.Size(348, 22);
			this.MinimumMenuItem.Text = "メニューを残して縮小する(&M)";
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(345, 6);
			// 
			// OpenFolderMenuItem
			// 
			this.OpenFolderMenuItem.Name = "OpenFolderMenuItem";
			this.OpenFolderMenuItem.Size = new System.Drawing.Size(348, 22);
			this.OpenFolderMenuItem.Text = "PMXファイルがあるフォルダを開く(&F)";
			// 
			// OpenModuleFolderMenuItem
			// 
			this.OpenModuleFolderMenuItem.Name = "OpenModuleFolderMenuItem";
			this.OpenModuleFolderMenuItem.Size = new System.Drawing.Size(348, 22);
			this.OpenModuleFolderMenuItem.Text = "このプラグインがあるフォルダを開く(&P)";
			// 
			// OpenPluginFolderMenuItem
			// 
			this.OpenPluginFolderMenuItem.Name = "OpenPluginFolderMenuItem";
			this.OpenPluginFolderMenuItem.Size = new System.Drawing.Size(348, 22);
			this.OpenPluginFolderMenuItem.Text = "プラグインを格納する標準フォルダを開く(&D)";
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(345, 6);
			// 
			// StartOrEndDrawMenuItem
			// 
			this.StartOrEndDrawMenuItem.Name = "StartOrEndDrawMenuItem";
			this.StartOrEndDrawMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
			this.StartOrEndDrawMenuItem.Size = new System.Drawing.Size(348, 22);
			this.StartOrEndDrawMenuItem.Text = "レイヤーの編集を開始するか更新する(&L)";
			// 
			// CancelDrawMenuItem
			// 
			this.CancelDrawMenuItem.Name = "CancelDrawMenuItem";
			this.CancelDrawMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
			this.CancelDrawMenuItem.Size = new System.Drawing.Size(348, 22);
			this.CancelDrawMenuItem.Text = "レイヤーの編集を中止する(&C)";
			// 
			// ApplyLayersMenuItem
			// 
			this.ApplyLayersMenuItem.Name = "ApplyLayersMenuItem";
			this.ApplyLayersMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.ApplyLayersMenuItem.Size = new System.Drawing.Size(348, 22);
			this.ApplyLayersMenuItem.Text = "計算を開始する(&A)";
			// 
			// ToolStripMenuItem
			// 
			this.ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectPluginMenuItem,
						this.AxisPluginMenuItem,
						this.WeightPluginMenuItem,
						this.NormalPluginMenuItem});
			this.ToolStripMenuItem.Name = "ToolStripMenuItem";
			this.ToolStripMenuItem.Size = new System.Drawing.Size(74, 22);
			this.ToolStripMenuItem.Text = "ツール(&T)";
			// 
			// SelectPluginMenuItem
			// 
			this.SelectPluginMenuItem.Name = "SelectPluginMenuItem";
			this.SelectPluginMenuItem.Size = new System.Drawing.Size(218, 22);
			this.SelectPluginMenuItem.Text = "選択補助(&S)";
			// 
			// AxisPluginMenuItem
			// 
			this.AxisPluginMenuItem.Name = "AxisPluginMenuItem";
			this.AxisPluginMenuItem.Size = new System.Drawing.Size(218, 22);
			this.AxisPluginMenuItem.Text = "軸設定補助(&A)";
			// 
			// WeightPluginMenuItem
			// 
			this.WeightPluginMenuItem.Name = "WeightPluginMenuItem";
			this.WeightPluginMenuItem.Size = new System.Drawing.Size(218, 22);
			this.WeightPluginMenuItem.Text = "ウェイトペイント補助(&W)";
			// 
			// VertexNumberLabel
			// 
			this.VertexNumberLabel.Location = new System.Drawing.Point(5, 31);
			this.VertexNumberLabel.Margin = new System.Windows.Forms.Padding(3);
			this.VertexNumberLabel.Name = "VertexNumberLabel";
			this.VertexNumberLabel.Size = new System.Drawing.Size(80, 19);
			this.VertexNumberLabel.TabIndex = 0;
			this.VertexNumberLabel.Text = "編集頂点数 :";
			this.VertexNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// VertexNumberTextBox
			// 
			this.VertexNumberTextBox.Location = new System.Drawing.Point(91, 31);
			this.VertexNumberTextBox.Name = "VertexNumberTextBox";
			this.VertexNumberTextBox.ReadOnly = true;
			this.VertexNumberTextBox.Size = new System.Drawing.Size(67, 19);
			this.VertexNumberTextBox.TabIndex = 1;
			this.VertexNumberTextBox.Text = "-";
			this.VertexNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// MainButtonGroupBox
			// 
			this.MainButtonGroupBox.Controls.Add(this.ApplyLayersButton);
			this.MainButtonGroupBox.Controls.Add(this.BoneNameUpdateButton);
			this.MainButtonGroupBox.Controls.Add(this.ConfirmRangeButton);
			this.MainButtonGroupBox.Location = new System.Drawing.Point(282, 4);
			this.MainButtonGroupBox.Name = "MainButtonGroupBox";
			this.MainButtonGroupBox.Size = new System.Drawing.Size(176, 88);
			this.MainButtonGroupBox.TabIndex = 2;
			this.MainButtonGroupBox.TabStop = false;
			// 
			// ControlButtonPanel
			// 
			this.ControlButtonPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ControlButtonPanel.Controls.Add(this.SelectGroupBox);
			this.ControlButtonPanel.Controls.Add(this.MainButtonGroupBox);
			this.ControlButtonPanel.Controls.Add(this.LayerEditGroupBox);
			this.ControlButtonPanel.Location = new System.Drawing.Point(5, 268);
			this.ControlButtonPanel.Name = "ControlButtonPanel";
			this.ControlButtonPanel.Size = new System.Drawing.Size(458, 94);
			this.ControlButtonPanel.TabIndex = 5;
			// 
			// NormalPluginMenuItem
			// 
			this.NormalPluginMenuItem.Name = "NormalToolPluginMenuItem";
			this.NormalPluginMenuItem.Size = new System.Drawing.Size(218, 22);
			this.NormalPluginMenuItem.Text = "法線編集補助(&N)";
			// 
			// BDEFLayerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(468, 366);
			this.Controls.Add(this.BDEFLayerMenuStrip);
			this.Controls.Add(this.ControlButtonPanel);
			this.Controls.Add(this.VertexNumberTextBox);
			this.Controls.Add(this.PostProcessGroupBox);
			this.Controls.Add(this.VertexNumberLabel);
			this.Controls.Add(this.LayerGroupBox);
			this.Controls.Add(this.LayerListView);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "BDEFLayerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "BDEFLayerForm";
			this.LayerListMenuStrip.ResumeLayout(false);
			this.LayerGroupBox.ResumeLayout(false);
			this.LayerGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.SelectorUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LevelUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OpacityUpDown)).EndInit();
			this.LayerEditGroupBox.ResumeLayout(false);
			this.SelectGroupBox.ResumeLayout(false);
			this.PostProcessGroupBox.ResumeLayout(false);
			this.PostProcessGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.LimitTotalUpDown)).EndInit();
			this.BDEFLayerMenuStrip.ResumeLayout(false);
			this.BDEFLayerMenuStrip.PerformLayout();
			this.MainButtonGroupBox.ResumeLayout(false);
			this.ControlButtonPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListView LayerListView;
		private System.Windows.Forms.ColumnHeader NumberColumn;
		private System.Windows.Forms.ColumnHeader BoneColumn;
		private System.Windows.Forms.ColumnHeader OpacityColumn;
		private System.Windows.Forms.ColumnHeader LevelColumn;
		private System.Windows.Forms.ColumnHeader SelecterColumn;
		private System.Windows.Forms.Button ConfirmRangeButton;
		private System.Windows.Forms.GroupBox LayerGroupBox;
		private System.Windows.Forms.NumericUpDown LevelUpDown;
		private System.Windows.Forms.Label LevelLabel;
		private System.Windows.Forms.NumericUpDown OpacityUpDown;
		private System.Windows.Forms.Label OpacityLabel;
		private System.Windows.Forms.Label BoneNameLabel;
		private System.Windows.Forms.TextBox BoneNumberTextBox;
		private System.Windows.Forms.Label BoneNumberLabel;
		private System.Windows.Forms.GroupBox LayerEditGroupBox;
		private System.Windows.Forms.Button CancelEditButton;
		private System.Windows.Forms.Button EditButton;
		private System.Windows.Forms.GroupBox SelectGroupBox;
		private System.Windows.Forms.Button SelectRangeButton;
		private System.Windows.Forms.ColumnHeader BlendModeColumn;
		private System.Windows.Forms.NumericUpDown SelectorUpDown;
		private System.Windows.Forms.Label SelecterLabel;
		private System.Windows.Forms.ComboBox BlendComboBox;
		private System.Windows.Forms.Label BlendLabel;
		private System.Windows.Forms.Button BoneNameUpdateButton;
		private System.Windows.Forms.Button SelectAlphaButton;
		private System.Windows.Forms.NumericUpDown LimitTotalUpDown;
		private System.Windows.Forms.Label LimitTotalLabel;
		private System.Windows.Forms.Button ApplyLayersButton;
		private System.Windows.Forms.GroupBox PostProcessGroupBox;
		private System.Windows.Forms.MenuStrip BDEFLayerMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem FileStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SettingStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SaveProjectMenuItem;
		private System.Windows.Forms.ToolStripMenuItem LoadProjectMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem SaveWeightMenuItem;
		private System.Windows.Forms.ToolStripMenuItem LoadWeightMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem InitializePluginMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ExitPluginMenuItem;
		private System.Windows.Forms.Label VertexNumberLabel;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem;
		private System.Windows.Forms.TextBox VertexNumberTextBox;
		private System.Windows.Forms.ToolStripMenuItem AxisPluginMenuItem;
		private System.Windows.Forms.ToolStripMenuItem MinimumMenuItem;
		private System.Windows.Forms.Button SelectBoneButton;
		private System.Windows.Forms.ToolStripMenuItem WeightPluginMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SelectPluginMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenFolderMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenPluginFolderMenuItem;
		private System.Windows.Forms.ContextMenuStrip LayerListMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem AddLayerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddLayerAtLastMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CloneLayerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddLayerByBoneMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AddBlendedLayerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DeleteLayerMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem CopyWeightMenuItem;
		private System.Windows.Forms.ToolStripMenuItem PasteWeightMenuItem;
		private System.Windows.Forms.ToolStripMenuItem InitializeWeightItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem UpLayerMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DownLayerMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem AddBoneNumberMenuItem;
		private System.Windows.Forms.TextBox ThresholdTextBox;
		private System.Windows.Forms.Label ThresholdLabel;
		private System.Windows.Forms.ToolTip BoneNameToolTip;
		private System.Windows.Forms.GroupBox MainButtonGroupBox;
		private System.Windows.Forms.Panel ControlButtonPanel;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem StartOrEndDrawMenuItem;
		private System.Windows.Forms.ToolStripMenuItem CancelDrawMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ApplyLayersMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenModuleFolderMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem NormalPluginMenuItem;
	}
}
#pragma warning restore 1591
