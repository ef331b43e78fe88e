namespace BDEFLayerPlugin2.PluginForms.SubSelector
{
    partial class SelectForm
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.SelectListPage = new System.Windows.Forms.TabPage();
            this.SelectionListBox = new System.Windows.Forms.ListBox();
            this.SelectionContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DifferenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IntersectionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.CopyToClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteFromClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnselectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveSelectionAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSelectionVertexMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSelectionFaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSelectionBoneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSelectionBodyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveSelectionJointMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectFromListBoxButton = new System.Windows.Forms.Button();
            this.VertexPage = new System.Windows.Forms.TabPage();
            this.MirrorSelectedVertexButton = new System.Windows.Forms.Button();
            this.FilterByOverlapVertexButton = new System.Windows.Forms.Button();
            this.WarnOfHighLoadLabel = new System.Windows.Forms.Label();
            this.SelectVertexFromBoneButton = new System.Windows.Forms.Button();
            this.SelectBDEF4VertexButton = new System.Windows.Forms.Button();
            this.SelectQDEFVertexButton = new System.Windows.Forms.Button();
            this.SelectSDEFVertexButton = new System.Windows.Forms.Button();
            this.ReverseSelectedVertexButton = new System.Windows.Forms.Button();
            this.FacePage = new System.Windows.Forms.TabPage();
            this.ReverseSelectedFaceButton = new System.Windows.Forms.Button();
            this.BonePage = new System.Windows.Forms.TabPage();
            this.SelectMirroredBoneUsingEngButton = new System.Windows.Forms.Button();
            this.SelectMirroredBoneUsingJpButton = new System.Windows.Forms.Button();
            this.SelectIKLinkBoneButton = new System.Windows.Forms.Button();
            this.SelectAppendChildBoneButton = new System.Windows.Forms.Button();
            this.SelectAppendParentBoneButton = new System.Windows.Forms.Button();
            this.SelectChildBoneButton = new System.Windows.Forms.Button();
            this.SelectBoneByBodyButton = new System.Windows.Forms.Button();
            this.SelectBoneByVertexButton = new System.Windows.Forms.Button();
            this.ReverseSelectedBoneButton = new System.Windows.Forms.Button();
            this.BodyPage = new System.Windows.Forms.TabPage();
            this.SelectMirroredBodyUsingEngButton = new System.Windows.Forms.Button();
            this.SelectMirroredBodyUsingJpButton = new System.Windows.Forms.Button();
            this.SelectBodyByBodyButton = new System.Windows.Forms.Button();
            this.SelectBodyByJointButton = new System.Windows.Forms.Button();
            this.SelectBodyByBoneButton = new System.Windows.Forms.Button();
            this.ReverseSelectedBodyButton = new System.Windows.Forms.Button();
            this.JointPage = new System.Windows.Forms.TabPage();
            this.SelectMirroredJointUsingEngButton = new System.Windows.Forms.Button();
            this.SelectMirroredJointUsingJpButton = new System.Windows.Forms.Button();
            this.SelectJointByBodyButton = new System.Windows.Forms.Button();
            this.ReverseSelectedJointButton = new System.Windows.Forms.Button();
            this.ExplainFunctionLabel = new System.Windows.Forms.Label();
            this.MainTabControl.SuspendLayout();
            this.SelectListPage.SuspendLayout();
            this.SelectionContextMenu.SuspendLayout();
            this.VertexPage.SuspendLayout();
            this.FacePage.SuspendLayout();
            this.BonePage.SuspendLayout();
            this.BodyPage.SuspendLayout();
            this.JointPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.MainTabControl.Controls.Add(this.SelectListPage);
            this.MainTabControl.Controls.Add(this.VertexPage);
            this.MainTabControl.Controls.Add(this.FacePage);
            this.MainTabControl.Controls.Add(this.BonePage);
            this.MainTabControl.Controls.Add(this.BodyPage);
            this.MainTabControl.Controls.Add(this.JointPage);
            this.MainTabControl.ItemSize = new System.Drawing.Size(52, 24);
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Multiline = true;
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(188, 299);
            this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainTabControl.TabIndex = 0;
            // 
            // SelectListPage
            // 
            this.SelectListPage.Controls.Add(this.SelectionListBox);
            this.SelectListPage.Controls.Add(this.SelectFromListBoxButton);
            this.SelectListPage.Location = new System.Drawing.Point(4, 55);
            this.SelectListPage.Name = "SelectListPage";
            this.SelectListPage.Padding = new System.Windows.Forms.Padding(3);
            this.SelectListPage.Size = new System.Drawing.Size(180, 240);
            this.SelectListPage.TabIndex = 2;
            this.SelectListPage.Text = "リスト";
            this.SelectListPage.UseVisualStyleBackColor = true;
            // 
            // SelectionListBox
            // 
            this.SelectionListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectionListBox.ContextMenuStrip = this.SelectionContextMenu;
            this.SelectionListBox.FormattingEnabled = true;
            this.SelectionListBox.ItemHeight = 12;
            this.SelectionListBox.Location = new System.Drawing.Point(0, 32);
            this.SelectionListBox.Name = "SelectionListBox";
            this.SelectionListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.SelectionListBox.Size = new System.Drawing.Size(180, 208);
            this.SelectionListBox.TabIndex = 1;
            // 
            // SelectionContextMenu
            // 
            this.SelectionContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectionMenuItem,
            this.UnionMenuItem,
            this.DifferenceMenuItem,
            this.IntersectionMenuItem,
            this.toolStripMenuItem2,
            this.CopyToClipBoardMenuItem,
            this.PasteFromClipBoardMenuItem,
            this.UnselectAllMenuItem,
            this.DeleteMenuItem,
            this.toolStripMenuItem3,
            this.SaveSelectionAllMenuItem,
            this.SaveSelectionVertexMenuItem,
            this.SaveSelectionFaceMenuItem,
            this.SaveSelectionBoneMenuItem,
            this.SaveSelectionBodyMenuItem,
            this.SaveSelectionJointMenuItem});
            this.SelectionContextMenu.Name = "contextMenuStrip1";
            this.SelectionContextMenu.Size = new System.Drawing.Size(300, 324);
            // 
            // SelectionMenuItem
            // 
            this.SelectionMenuItem.Name = "SelectionMenuItem";
            this.SelectionMenuItem.ShortcutKeyDisplayString = "Enter";
            this.SelectionMenuItem.Size = new System.Drawing.Size(299, 22);
            this.SelectionMenuItem.Text = "選択(&S)";
            // 
            // UnionMenuItem
            // 
            this.UnionMenuItem.Name = "UnionMenuItem";
            this.UnionMenuItem.ShortcutKeyDisplayString = "Shift";
            this.UnionMenuItem.Size = new System.Drawing.Size(299, 22);
            this.UnionMenuItem.Text = "和集合(&U)";
            // 
            // DifferenceMenuItem
            // 
            this.DifferenceMenuItem.Name = "DifferenceMenuItem";
            this.DifferenceMenuItem.ShortcutKeyDisplayString = "Ctrl";
            this.DifferenceMenuItem.Size = new System.Drawing.Size(299, 22);
            this.DifferenceMenuItem.Text = "差集合(&D)";
            // 
            // IntersectionMenuItem
            // 
            this.IntersectionMenuItem.Name = "IntersectionMenuItem";
            this.IntersectionMenuItem.ShortcutKeyDisplayString = "Shift + Alt";
            this.IntersectionMenuItem.Size = new System.Drawing.Size(299, 22);
            this.IntersectionMenuItem.Text = "積集合(&I)";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(296, 6);
            // 
            // CopyToClipBoardMenuItem
            // 
            this.CopyToClipBoardMenuItem.Name = "CopyToClipBoardMenuItem";
            this.CopyToClipBoardMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.CopyToClipBoardMenuItem.Size = new System.Drawing.Size(299, 22);
            this.CopyToClipBoardMenuItem.Text = "クリップボードへコピー(&C)";
            // 
            // PasteFromClipBoardMenuItem
            // 
            this.PasteFromClipBoardMenuItem.Name = "PasteFromClipBoardMenuItem";
            this.PasteFromClipBoardMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.PasteFromClipBoardMenuItem.Size = new System.Drawing.Size(299, 22);
            this.PasteFromClipBoardMenuItem.Text = "クリップボードから貼付(&P)";
            // 
            // UnselectAllMenuItem
            // 
            this.UnselectAllMenuItem.Name = "UnselectAllMenuItem";
            this.UnselectAllMenuItem.Size = new System.Drawing.Size(299, 22);
            this.UnselectAllMenuItem.Text = "リストの選択を解除(&Q)";
            // 
            // DeleteMenuItem
            // 
            this.DeleteMenuItem.Name = "DeleteMenuItem";
            this.DeleteMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.DeleteMenuItem.Size = new System.Drawing.Size(299, 22);
            this.DeleteMenuItem.Text = "削除(&D)";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(296, 6);
            // 
            // SaveSelectionAllMenuItem
            // 
            this.SaveSelectionAllMenuItem.Name = "SaveSelectionAllMenuItem";
            this.SaveSelectionAllMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.SaveSelectionAllMenuItem.Size = new System.Drawing.Size(299, 22);
            this.SaveSelectionAllMenuItem.Text = "現在の選択状態を登録(&N)";
            // 
            // SaveSelectionVertexMenuItem
            // 
            this.SaveSelectionVertexMenuItem.Name = "SaveSelectionVertexMenuItem";
            this.SaveSelectionVertexMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.V)));
            this.SaveSelectionVertexMenuItem.Size = new System.Drawing.Size(299, 22);
            this.SaveSelectionVertexMenuItem.Text = "選択頂点を登録(&V)";
            // 
            // SaveSelectionFaceMenuItem
            // 
            this.SaveSelectionFaceMenuItem.Name = "SaveSelectionFaceMenuItem";
            this.SaveSelectionFaceMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.SaveSelectionFaceMenuItem.Size = new System.Drawing.Size(299, 22);
            this.SaveSelectionFaceMenuItem.Text = "選択面を登録(&F)";
            // 
            // SaveSelectionBoneMenuItem
            // 
            this.SaveSelectionBoneMenuItem.Name = "SaveSelectionBoneMenuItem";
            this.SaveSelectionBoneMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.B)));
            this.SaveSelectionBoneMenuItem.Size = new System.Drawing.Size(299, 22);
            this.SaveSelectionBoneMenuItem.Text = "選択ボーンを登録(&B)";
            // 
            // SaveSelectionBodyMenuItem
            // 
            this.SaveSelectionBodyMenuItem.Name = "SaveSelectionBodyMenuItem";
            this.SaveSelectionBodyMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.H)));
            this.SaveSelectionBodyMenuItem.Size = new System.Drawing.Size(299, 22);
            this.SaveSelectionBodyMenuItem.Text = "選択剛体を登録(&H)";
            // 
            // SaveSelectionJointMenuItem
            // 
            this.SaveSelectionJointMenuItem.Name = "SaveSelectionJointMenuItem";
            this.SaveSelectionJointMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.J)));
            this.SaveSelectionJointMenuItem.Size = new System.Drawing.Size(299, 22);
            this.SaveSelectionJointMenuItem.Text = "選択ジョイントを登録(&J)";
            // 
            // SelectFromListBoxButton
            // 
            this.SelectFromListBoxButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectFromListBoxButton.Location = new System.Drawing.Point(3, 3);
            this.SelectFromListBoxButton.Name = "SelectFromListBoxButton";
            this.SelectFromListBoxButton.Size = new System.Drawing.Size(174, 26);
            this.SelectFromListBoxButton.TabIndex = 0;
            this.SelectFromListBoxButton.Text = "選択(&S)";
            this.SelectFromListBoxButton.UseVisualStyleBackColor = true;
            // 
            // VertexPage
            // 
            this.VertexPage.Controls.Add(this.MirrorSelectedVertexButton);
            this.VertexPage.Controls.Add(this.FilterByOverlapVertexButton);
            this.VertexPage.Controls.Add(this.WarnOfHighLoadLabel);
            this.VertexPage.Controls.Add(this.SelectVertexFromBoneButton);
            this.VertexPage.Controls.Add(this.SelectBDEF4VertexButton);
            this.VertexPage.Controls.Add(this.SelectQDEFVertexButton);
            this.VertexPage.Controls.Add(this.SelectSDEFVertexButton);
            this.VertexPage.Controls.Add(this.ReverseSelectedVertexButton);
            this.VertexPage.Location = new System.Drawing.Point(4, 55);
            this.VertexPage.Name = "VertexPage";
            this.VertexPage.Padding = new System.Windows.Forms.Padding(3);
            this.VertexPage.Size = new System.Drawing.Size(180, 240);
            this.VertexPage.TabIndex = 0;
            this.VertexPage.Text = "頂点";
            this.VertexPage.UseVisualStyleBackColor = true;
            // 
            // MirrorSelectedVertexButton
            // 
            this.MirrorSelectedVertexButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.MirrorSelectedVertexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MirrorSelectedVertexButton.Location = new System.Drawing.Point(3, 179);
            this.MirrorSelectedVertexButton.Name = "MirrorSelectedVertexButton";
            this.MirrorSelectedVertexButton.Size = new System.Drawing.Size(174, 24);
            this.MirrorSelectedVertexButton.TabIndex = 7;
            this.MirrorSelectedVertexButton.Text = "X軸鏡像反転(&M)";
            this.MirrorSelectedVertexButton.UseVisualStyleBackColor = true;
            // 
            // FilterByOverlapVertexButton
            // 
            this.FilterByOverlapVertexButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterByOverlapVertexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FilterByOverlapVertexButton.Location = new System.Drawing.Point(3, 155);
            this.FilterByOverlapVertexButton.Name = "FilterByOverlapVertexButton";
            this.FilterByOverlapVertexButton.Size = new System.Drawing.Size(174, 24);
            this.FilterByOverlapVertexButton.TabIndex = 6;
            this.FilterByOverlapVertexButton.Text = "重複箇所で絞り込む(&O)";
            this.FilterByOverlapVertexButton.UseVisualStyleBackColor = true;
            // 
            // WarnOfHighLoadLabel
            // 
            this.WarnOfHighLoadLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.WarnOfHighLoadLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.WarnOfHighLoadLabel.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.WarnOfHighLoadLabel.Location = new System.Drawing.Point(3, 123);
            this.WarnOfHighLoadLabel.Name = "WarnOfHighLoadLabel";
            this.WarnOfHighLoadLabel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.WarnOfHighLoadLabel.Size = new System.Drawing.Size(174, 32);
            this.WarnOfHighLoadLabel.TabIndex = 5;
            this.WarnOfHighLoadLabel.Text = "※以下は処理負荷が大きい";
            this.WarnOfHighLoadLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // SelectVertexFromBoneButton
            // 
            this.SelectVertexFromBoneButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectVertexFromBoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectVertexFromBoneButton.Location = new System.Drawing.Point(3, 99);
            this.SelectVertexFromBoneButton.Name = "SelectVertexFromBoneButton";
            this.SelectVertexFromBoneButton.Size = new System.Drawing.Size(174, 24);
            this.SelectVertexFromBoneButton.TabIndex = 4;
            this.SelectVertexFromBoneButton.Text = "選択ボーンから選択(&B)";
            this.SelectVertexFromBoneButton.UseVisualStyleBackColor = true;
            // 
            // SelectBDEF4VertexButton
            // 
            this.SelectBDEF4VertexButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectBDEF4VertexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBDEF4VertexButton.Location = new System.Drawing.Point(3, 75);
            this.SelectBDEF4VertexButton.Name = "SelectBDEF4VertexButton";
            this.SelectBDEF4VertexButton.Size = new System.Drawing.Size(174, 24);
            this.SelectBDEF4VertexButton.TabIndex = 3;
            this.SelectBDEF4VertexButton.Text = "BDEF4(&F)";
            this.SelectBDEF4VertexButton.UseVisualStyleBackColor = true;
            // 
            // SelectQDEFVertexButton
            // 
            this.SelectQDEFVertexButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectQDEFVertexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectQDEFVertexButton.Location = new System.Drawing.Point(3, 51);
            this.SelectQDEFVertexButton.Name = "SelectQDEFVertexButton";
            this.SelectQDEFVertexButton.Size = new System.Drawing.Size(174, 24);
            this.SelectQDEFVertexButton.TabIndex = 2;
            this.SelectQDEFVertexButton.Text = "QDEF(&Q)";
            this.SelectQDEFVertexButton.UseVisualStyleBackColor = true;
            // 
            // SelectSDEFVertexButton
            // 
            this.SelectSDEFVertexButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectSDEFVertexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectSDEFVertexButton.Location = new System.Drawing.Point(3, 27);
            this.SelectSDEFVertexButton.Name = "SelectSDEFVertexButton";
            this.SelectSDEFVertexButton.Size = new System.Drawing.Size(174, 24);
            this.SelectSDEFVertexButton.TabIndex = 1;
            this.SelectSDEFVertexButton.Text = "SDEF(&S)";
            this.SelectSDEFVertexButton.UseVisualStyleBackColor = true;
            // 
            // ReverseSelectedVertexButton
            // 
            this.ReverseSelectedVertexButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReverseSelectedVertexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReverseSelectedVertexButton.Location = new System.Drawing.Point(3, 3);
            this.ReverseSelectedVertexButton.Name = "ReverseSelectedVertexButton";
            this.ReverseSelectedVertexButton.Size = new System.Drawing.Size(174, 24);
            this.ReverseSelectedVertexButton.TabIndex = 0;
            this.ReverseSelectedVertexButton.Text = "範囲を反転(&R)";
            this.ReverseSelectedVertexButton.UseVisualStyleBackColor = true;
            // 
            // FacePage
            // 
            this.FacePage.Controls.Add(this.ReverseSelectedFaceButton);
            this.FacePage.Location = new System.Drawing.Point(4, 55);
            this.FacePage.Name = "FacePage";
            this.FacePage.Padding = new System.Windows.Forms.Padding(3);
            this.FacePage.Size = new System.Drawing.Size(180, 240);
            this.FacePage.TabIndex = 3;
            this.FacePage.Text = "面";
            this.FacePage.UseVisualStyleBackColor = true;
            // 
            // ReverseSelectedFaceButton
            // 
            this.ReverseSelectedFaceButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReverseSelectedFaceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReverseSelectedFaceButton.Location = new System.Drawing.Point(3, 3);
            this.ReverseSelectedFaceButton.Name = "ReverseSelectedFaceButton";
            this.ReverseSelectedFaceButton.Size = new System.Drawing.Size(174, 24);
            this.ReverseSelectedFaceButton.TabIndex = 0;
            this.ReverseSelectedFaceButton.Text = "範囲を反転(&R)";
            this.ReverseSelectedFaceButton.UseVisualStyleBackColor = true;
            // 
            // BonePage
            // 
            this.BonePage.Controls.Add(this.SelectMirroredBoneUsingEngButton);
            this.BonePage.Controls.Add(this.SelectMirroredBoneUsingJpButton);
            this.BonePage.Controls.Add(this.SelectIKLinkBoneButton);
            this.BonePage.Controls.Add(this.SelectAppendChildBoneButton);
            this.BonePage.Controls.Add(this.SelectAppendParentBoneButton);
            this.BonePage.Controls.Add(this.SelectChildBoneButton);
            this.BonePage.Controls.Add(this.SelectBoneByBodyButton);
            this.BonePage.Controls.Add(this.SelectBoneByVertexButton);
            this.BonePage.Controls.Add(this.ReverseSelectedBoneButton);
            this.BonePage.Location = new System.Drawing.Point(4, 55);
            this.BonePage.Name = "BonePage";
            this.BonePage.Padding = new System.Windows.Forms.Padding(3);
            this.BonePage.Size = new System.Drawing.Size(180, 240);
            this.BonePage.TabIndex = 1;
            this.BonePage.Text = "ボーン";
            this.BonePage.UseVisualStyleBackColor = true;
            // 
            // SelectMirroredBoneUsingEngButton
            // 
            this.SelectMirroredBoneUsingEngButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectMirroredBoneUsingEngButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectMirroredBoneUsingEngButton.Location = new System.Drawing.Point(3, 195);
            this.SelectMirroredBoneUsingEngButton.Name = "SelectMirroredBoneUsingEngButton";
            this.SelectMirroredBoneUsingEngButton.Size = new System.Drawing.Size(174, 24);
            this.SelectMirroredBoneUsingEngButton.TabIndex = 8;
            this.SelectMirroredBoneUsingEngButton.Text = "英語名で鏡像反転(&E)";
            this.SelectMirroredBoneUsingEngButton.UseVisualStyleBackColor = true;
            // 
            // SelectMirroredBoneUsingJpButton
            // 
            this.SelectMirroredBoneUsingJpButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectMirroredBoneUsingJpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectMirroredBoneUsingJpButton.Location = new System.Drawing.Point(3, 171);
            this.SelectMirroredBoneUsingJpButton.Name = "SelectMirroredBoneUsingJpButton";
            this.SelectMirroredBoneUsingJpButton.Size = new System.Drawing.Size(174, 24);
            this.SelectMirroredBoneUsingJpButton.TabIndex = 7;
            this.SelectMirroredBoneUsingJpButton.Text = "日本語名で鏡像反転(&J)";
            this.SelectMirroredBoneUsingJpButton.UseVisualStyleBackColor = true;
            // 
            // SelectIKLinkBoneButton
            // 
            this.SelectIKLinkBoneButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectIKLinkBoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectIKLinkBoneButton.Location = new System.Drawing.Point(3, 147);
            this.SelectIKLinkBoneButton.Name = "SelectIKLinkBoneButton";
            this.SelectIKLinkBoneButton.Size = new System.Drawing.Size(174, 24);
            this.SelectIKLinkBoneButton.TabIndex = 6;
            this.SelectIKLinkBoneButton.Text = "IKからターゲットとリンク(&I)";
            this.SelectIKLinkBoneButton.UseVisualStyleBackColor = true;
            // 
            // SelectAppendChildBoneButton
            // 
            this.SelectAppendChildBoneButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectAppendChildBoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectAppendChildBoneButton.Location = new System.Drawing.Point(3, 123);
            this.SelectAppendChildBoneButton.Name = "SelectAppendChildBoneButton";
            this.SelectAppendChildBoneButton.Size = new System.Drawing.Size(174, 24);
            this.SelectAppendChildBoneButton.TabIndex = 5;
            this.SelectAppendChildBoneButton.Text = "付与親から子(&L)";
            this.SelectAppendChildBoneButton.UseVisualStyleBackColor = true;
            // 
            // SelectAppendParentBoneButton
            // 
            this.SelectAppendParentBoneButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectAppendParentBoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectAppendParentBoneButton.Location = new System.Drawing.Point(3, 99);
            this.SelectAppendParentBoneButton.Name = "SelectAppendParentBoneButton";
            this.SelectAppendParentBoneButton.Size = new System.Drawing.Size(174, 24);
            this.SelectAppendParentBoneButton.TabIndex = 4;
            this.SelectAppendParentBoneButton.Text = "付与子から親(&P)";
            this.SelectAppendParentBoneButton.UseVisualStyleBackColor = true;
            // 
            // SelectChildBoneButton
            // 
            this.SelectChildBoneButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectChildBoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectChildBoneButton.Location = new System.Drawing.Point(3, 75);
            this.SelectChildBoneButton.Name = "SelectChildBoneButton";
            this.SelectChildBoneButton.Size = new System.Drawing.Size(174, 24);
            this.SelectChildBoneButton.TabIndex = 3;
            this.SelectChildBoneButton.Text = "親と子孫(&C)";
            this.SelectChildBoneButton.UseVisualStyleBackColor = true;
            // 
            // SelectBoneByBodyButton
            // 
            this.SelectBoneByBodyButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectBoneByBodyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBoneByBodyButton.Location = new System.Drawing.Point(3, 51);
            this.SelectBoneByBodyButton.Name = "SelectBoneByBodyButton";
            this.SelectBoneByBodyButton.Size = new System.Drawing.Size(174, 24);
            this.SelectBoneByBodyButton.TabIndex = 2;
            this.SelectBoneByBodyButton.Text = "選択剛体から選択(&B)";
            this.SelectBoneByBodyButton.UseVisualStyleBackColor = true;
            // 
            // SelectBoneByVertexButton
            // 
            this.SelectBoneByVertexButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectBoneByVertexButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBoneByVertexButton.Location = new System.Drawing.Point(3, 27);
            this.SelectBoneByVertexButton.Name = "SelectBoneByVertexButton";
            this.SelectBoneByVertexButton.Size = new System.Drawing.Size(174, 24);
            this.SelectBoneByVertexButton.TabIndex = 1;
            this.SelectBoneByVertexButton.Text = "選択頂点から選択(&V)";
            this.SelectBoneByVertexButton.UseVisualStyleBackColor = true;
            // 
            // ReverseSelectedBoneButton
            // 
            this.ReverseSelectedBoneButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReverseSelectedBoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReverseSelectedBoneButton.Location = new System.Drawing.Point(3, 3);
            this.ReverseSelectedBoneButton.Name = "ReverseSelectedBoneButton";
            this.ReverseSelectedBoneButton.Size = new System.Drawing.Size(174, 24);
            this.ReverseSelectedBoneButton.TabIndex = 0;
            this.ReverseSelectedBoneButton.Text = "範囲を反転(&R)";
            this.ReverseSelectedBoneButton.UseVisualStyleBackColor = true;
            // 
            // BodyPage
            // 
            this.BodyPage.Controls.Add(this.SelectMirroredBodyUsingEngButton);
            this.BodyPage.Controls.Add(this.SelectMirroredBodyUsingJpButton);
            this.BodyPage.Controls.Add(this.SelectBodyByBodyButton);
            this.BodyPage.Controls.Add(this.SelectBodyByJointButton);
            this.BodyPage.Controls.Add(this.SelectBodyByBoneButton);
            this.BodyPage.Controls.Add(this.ReverseSelectedBodyButton);
            this.BodyPage.Location = new System.Drawing.Point(4, 55);
            this.BodyPage.Name = "BodyPage";
            this.BodyPage.Padding = new System.Windows.Forms.Padding(3);
            this.BodyPage.Size = new System.Drawing.Size(180, 240);
            this.BodyPage.TabIndex = 4;
            this.BodyPage.Text = "剛体";
            this.BodyPage.UseVisualStyleBackColor = true;
            // 
            // SelectMirroredBodyUsingEngButton
            // 
            this.SelectMirroredBodyUsingEngButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectMirroredBodyUsingEngButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectMirroredBodyUsingEngButton.Location = new System.Drawing.Point(3, 123);
            this.SelectMirroredBodyUsingEngButton.Name = "SelectMirroredBodyUsingEngButton";
            this.SelectMirroredBodyUsingEngButton.Size = new System.Drawing.Size(174, 24);
            this.SelectMirroredBodyUsingEngButton.TabIndex = 5;
            this.SelectMirroredBodyUsingEngButton.Text = "英語名で鏡像反転(&E)";
            this.SelectMirroredBodyUsingEngButton.UseVisualStyleBackColor = true;
            // 
            // SelectMirroredBodyUsingJpButton
            // 
            this.SelectMirroredBodyUsingJpButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectMirroredBodyUsingJpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectMirroredBodyUsingJpButton.Location = new System.Drawing.Point(3, 99);
            this.SelectMirroredBodyUsingJpButton.Name = "SelectMirroredBodyUsingJpButton";
            this.SelectMirroredBodyUsingJpButton.Size = new System.Drawing.Size(174, 24);
            this.SelectMirroredBodyUsingJpButton.TabIndex = 4;
            this.SelectMirroredBodyUsingJpButton.Text = "日本語名で鏡像反転(&J)";
            this.SelectMirroredBodyUsingJpButton.UseVisualStyleBackColor = true;
            // 
            // SelectBodyByBodyButton
            // 
            this.SelectBodyByBodyButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectBodyByBodyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBodyByBodyButton.Location = new System.Drawing.Point(3, 75);
            this.SelectBodyByBodyButton.Name = "SelectBodyByBodyButton";
            this.SelectBodyByBodyButton.Size = new System.Drawing.Size(174, 24);
            this.SelectBodyByBodyButton.TabIndex = 3;
            this.SelectBodyByBodyButton.Text = "選択剛体と衝突する剛体(&H)";
            this.SelectBodyByBodyButton.UseVisualStyleBackColor = true;
            // 
            // SelectBodyByJointButton
            // 
            this.SelectBodyByJointButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectBodyByJointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBodyByJointButton.Location = new System.Drawing.Point(3, 51);
            this.SelectBodyByJointButton.Name = "SelectBodyByJointButton";
            this.SelectBodyByJointButton.Size = new System.Drawing.Size(174, 24);
            this.SelectBodyByJointButton.TabIndex = 2;
            this.SelectBodyByJointButton.Text = "選択ジョイントから選択(&O)";
            this.SelectBodyByJointButton.UseVisualStyleBackColor = true;
            // 
            // SelectBodyByBoneButton
            // 
            this.SelectBodyByBoneButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectBodyByBoneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBodyByBoneButton.Location = new System.Drawing.Point(3, 27);
            this.SelectBodyByBoneButton.Name = "SelectBodyByBoneButton";
            this.SelectBodyByBoneButton.Size = new System.Drawing.Size(174, 24);
            this.SelectBodyByBoneButton.TabIndex = 1;
            this.SelectBodyByBoneButton.Text = "選択ボーンから選択(&B)";
            this.SelectBodyByBoneButton.UseVisualStyleBackColor = true;
            // 
            // ReverseSelectedBodyButton
            // 
            this.ReverseSelectedBodyButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReverseSelectedBodyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReverseSelectedBodyButton.Location = new System.Drawing.Point(3, 3);
            this.ReverseSelectedBodyButton.Name = "ReverseSelectedBodyButton";
            this.ReverseSelectedBodyButton.Size = new System.Drawing.Size(174, 24);
            this.ReverseSelectedBodyButton.TabIndex = 0;
            this.ReverseSelectedBodyButton.Text = "範囲を反転(&R)";
            this.ReverseSelectedBodyButton.UseVisualStyleBackColor = true;
            // 
            // JointPage
            // 
            this.JointPage.Controls.Add(this.SelectMirroredJointUsingEngButton);
            this.JointPage.Controls.Add(this.SelectMirroredJointUsingJpButton);
            this.JointPage.Controls.Add(this.SelectJointByBodyButton);
            this.JointPage.Controls.Add(this.ReverseSelectedJointButton);
            this.JointPage.Location = new System.Drawing.Point(4, 55);
            this.JointPage.Name = "JointPage";
            this.JointPage.Padding = new System.Windows.Forms.Padding(3);
            this.JointPage.Size = new System.Drawing.Size(180, 240);
            this.JointPage.TabIndex = 5;
            this.JointPage.Text = "ジョイント";
            this.JointPage.UseVisualStyleBackColor = true;
            // 
            // SelectMirroredJointUsingEngButton
            // 
            this.SelectMirroredJointUsingEngButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectMirroredJointUsingEngButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectMirroredJointUsingEngButton.Location = new System.Drawing.Point(3, 75);
            this.SelectMirroredJointUsingEngButton.Name = "SelectMirroredJointUsingEngButton";
            this.SelectMirroredJointUsingEngButton.Size = new System.Drawing.Size(174, 24);
            this.SelectMirroredJointUsingEngButton.TabIndex = 3;
            this.SelectMirroredJointUsingEngButton.Text = "英語名で鏡像反転(&E)";
            this.SelectMirroredJointUsingEngButton.UseVisualStyleBackColor = true;
            // 
            // SelectMirroredJointUsingJpButton
            // 
            this.SelectMirroredJointUsingJpButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectMirroredJointUsingJpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectMirroredJointUsingJpButton.Location = new System.Drawing.Point(3, 51);
            this.SelectMirroredJointUsingJpButton.Name = "SelectMirroredJointUsingJpButton";
            this.SelectMirroredJointUsingJpButton.Size = new System.Drawing.Size(174, 24);
            this.SelectMirroredJointUsingJpButton.TabIndex = 2;
            this.SelectMirroredJointUsingJpButton.Text = "日本語名で鏡像反転(&J)";
            this.SelectMirroredJointUsingJpButton.UseVisualStyleBackColor = true;
            // 
            // SelectJointByBodyButton
            // 
            this.SelectJointByBodyButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectJointByBodyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectJointByBodyButton.Location = new System.Drawing.Point(3, 27);
            this.SelectJointByBodyButton.Name = "SelectJointByBodyButton";
            this.SelectJointByBodyButton.Size = new System.Drawing.Size(174, 24);
            this.SelectJointByBodyButton.TabIndex = 1;
            this.SelectJointByBodyButton.Text = "選択剛体から選択(&H)";
            this.SelectJointByBodyButton.UseVisualStyleBackColor = true;
            // 
            // ReverseSelectedJointButton
            // 
            this.ReverseSelectedJointButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReverseSelectedJointButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ReverseSelectedJointButton.Location = new System.Drawing.Point(3, 3);
            this.ReverseSelectedJointButton.Name = "ReverseSelectedJointButton";
            this.ReverseSelectedJointButton.Size = new System.Drawing.Size(174, 24);
            this.ReverseSelectedJointButton.TabIndex = 0;
            this.ReverseSelectedJointButton.Text = "範囲を反転(&R)";
            this.ReverseSelectedJointButton.UseVisualStyleBackColor = true;
            // 
            // ExplainFunctionLabel
            // 
            this.ExplainFunctionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExplainFunctionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExplainFunctionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ExplainFunctionLabel.Location = new System.Drawing.Point(0, 297);
            this.ExplainFunctionLabel.Name = "ExplainFunctionLabel";
            this.ExplainFunctionLabel.Size = new System.Drawing.Size(188, 22);
            this.ExplainFunctionLabel.TabIndex = 1;
            this.ExplainFunctionLabel.Text = "Shift : 和, Ctrl : 差, Shift+Alt : 積";
            this.ExplainFunctionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(188, 321);
            this.Controls.Add(this.ExplainFunctionLabel);
            this.Controls.Add(this.MainTabControl);
            this.MaximizeBox = false;
            this.Name = "SelectForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "選択補助";
            this.MainTabControl.ResumeLayout(false);
            this.SelectListPage.ResumeLayout(false);
            this.SelectionContextMenu.ResumeLayout(false);
            this.VertexPage.ResumeLayout(false);
            this.FacePage.ResumeLayout(false);
            this.BonePage.ResumeLayout(false);
            this.BodyPage.ResumeLayout(false);
            this.JointPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage VertexPage;
        private System.Windows.Forms.Button SelectBDEF4VertexButton;
        private System.Windows.Forms.Button SelectQDEFVertexButton;
        private System.Windows.Forms.Button SelectSDEFVertexButton;
        private System.Windows.Forms.Button ReverseSelectedVertexButton;
        private System.Windows.Forms.TabPage BonePage;
        private System.Windows.Forms.Button FilterByOverlapVertexButton;
        private System.Windows.Forms.Button SelectVertexFromBoneButton;
        private System.Windows.Forms.Button MirrorSelectedVertexButton;
        private System.Windows.Forms.Label WarnOfHighLoadLabel;
        private System.Windows.Forms.Label ExplainFunctionLabel;
        private System.Windows.Forms.TabPage SelectListPage;
        private System.Windows.Forms.ListBox SelectionListBox;
        private System.Windows.Forms.Button SelectFromListBoxButton;
        private System.Windows.Forms.ContextMenuStrip SelectionContextMenu;
        private System.Windows.Forms.ToolStripMenuItem SelectionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DifferenceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IntersectionMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem CopyToClipBoardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteFromClipBoardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UnselectAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem SaveSelectionAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveSelectionVertexMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveSelectionFaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveSelectionBoneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveSelectionBodyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveSelectionJointMenuItem;
        private System.Windows.Forms.Button SelectMirroredBoneUsingEngButton;
        private System.Windows.Forms.Button SelectMirroredBoneUsingJpButton;
        private System.Windows.Forms.Button SelectIKLinkBoneButton;
        private System.Windows.Forms.Button SelectAppendChildBoneButton;
        private System.Windows.Forms.Button SelectAppendParentBoneButton;
        private System.Windows.Forms.Button SelectChildBoneButton;
        private System.Windows.Forms.Button SelectBoneByVertexButton;
        private System.Windows.Forms.Button ReverseSelectedBoneButton;
        private System.Windows.Forms.TabPage FacePage;
        private System.Windows.Forms.TabPage BodyPage;
        private System.Windows.Forms.TabPage JointPage;
        private System.Windows.Forms.Button ReverseSelectedFaceButton;
        private System.Windows.Forms.Button SelectBoneByBodyButton;
        private System.Windows.Forms.Button SelectMirroredBodyUsingEngButton;
        private System.Windows.Forms.Button SelectMirroredBodyUsingJpButton;
        private System.Windows.Forms.Button SelectBodyByBodyButton;
        private System.Windows.Forms.Button SelectBodyByJointButton;
        private System.Windows.Forms.Button SelectBodyByBoneButton;
        private System.Windows.Forms.Button ReverseSelectedBodyButton;
        private System.Windows.Forms.Button SelectMirroredJointUsingEngButton;
        private System.Windows.Forms.Button SelectMirroredJointUsingJpButton;
        private System.Windows.Forms.Button SelectJointByBodyButton;
        private System.Windows.Forms.Button ReverseSelectedJointButton;
    }
}
