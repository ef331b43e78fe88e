/*
 * Runs a tool window that edits the axes of the selected bones through three controllers: local
 * axis, fixed axis and display-target offset. The checked radio button picks which controller is
 * used. Every button click goes through a CustomMessageBox.CatchException wrapper and then
 * EditSwitchedBySetting. That method picks the delegate for the checked target, gets the selected
 * bone indices from the shared plugin object and runs the delegate. When the delegate returns a
 * non-empty array, it refreshes the view and plays a sound. Numeric inputs are read and written by
 * row through TextControlGroupOfGroup, and data bindings switch panels and buttons on or off. The
 * constructor has to create the controllers first, then the controls, then the handlers and
 * bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.SystemUtils;
using PE   = BDEFLayerPlugin2.PEUtils;
using BPE  = BDEFLayerPlugin2.PluginForms.AxisController.Plugin;
using SU   = BDEFLayerPlugin2.SystemUtils;
using SUWF = BDEFLayerPlugin2.SystemUtils.Forms;
using SUU  = BDEFLayerPlugin2.SystemUtils.Utilities;
using PEP  = PEPlugin;

namespace BDEFLayerPlugin2.PluginForms.AxisController
{
    /// <summary>
    /// Holds the three axis controllers, the grouping of radio buttons and numeric rows, and every
    /// click handler. Each editing action runs on the bone selection that exists at the moment of
    /// the click.
    /// </summary>
    public class AxisControllerForm : System.Windows.Forms.Form // AxisControllerForm
    {
        #region Enum types

        /// <summary>
        /// The members are in the same order as the six AxisTypeComboBox items, because
        /// SelectedIndex is cast directly to AxisMode. Reordering either list sends a rotation to
        /// the wrong axis source.
        /// </summary>
        private enum AxisMode
        {
            Specified,   // 指定軸を選択
            LocalAxisX,   // ローカル軸　Ｘを選択
            LocalAxisY,   // ローカル軸　Ｙを選択
            LocalAxisZ,   // ローカル軸　Ｚを選択
            FixAxis,         // 制限軸
            Offset,
        }

        /// <summary>
        /// None is zero, so it is the default value that FirstOrDefault yields when no radio button
        /// is checked.
        /// </summary>
        private enum EditingTarget
        {
            None = 0,

            LocalAxis,
            FixAxis,
            Offset,
        }

        #endregion

        #region Fields

        /// <summary>局所軸用</summary>
        private PluginForms.AxisController.Plugin.LocalAxisController localAxisController;
        /// <summary>制限軸用</summary>
        private PluginForms.AxisController.Plugin.FixAxisController fixAxisController;
        /// <summary>軸オフセット用</summary>
        private PluginForms.AxisController.Plugin.OffsetAxisController offsetAxisController;

        /// <summary> AXSコントローラプラグイン共通クラス </summary>
        private PEUtils.PluginClass plugin;

        /// <summary>
        /// 編集対象ラジオボタンのグループです。
        /// </summary>
        private SystemUtils.ButtonGroup<EditingTarget> editingButtonGroup;

        /// <summary>数値を含むウィジェットのグループです。</summary>
        private SystemUtils.TextControlGroupOfGroup numericControlGroup;

        #endregion

        /// <summary>
        /// Subscribes each handler only after passing it through CatchException, so any exception
        /// from a click reaches that wrapper first. This includes the one EditSwitchedBySetting
        /// throws. Calling this twice would subscribe every handler twice, and each click would
        /// then run twice.
        /// </summary>
        void InitializeHandler()
        {
            #region create probably safety EventHandlers
            Func<EventHandler, EventHandler>
                createSafeHandler = SUWF.CustomMessageBox.CatchException;
            #endregion

            EnableAxisButton.Click += createSafeHandler(EnableAxisButtonClick);
            InvalidAxisButton.Click += createSafeHandler(InvalidAxisButtonClick);
            NormalizeButton.Click += createSafeHandler(NormalizeButtonClick);
            RotateButton.Click += createSafeHandler(RotateButtonClick);
            ScaleButton.Click += createSafeHandler(ScaleButtonClick);
            GetAxisButton.Click += createSafeHandler(GetAxisButtonClick);
            SendLocalAxisButton.Click += createSafeHandler(SendLocalAxisButtonClick);
            CopyFromMirroredUsingJpButton.Click += createSafeHandler(CopyFromMirroredUsingJpButtonClick);
            CopyFromMirroredUsingEngButton.Click += createSafeHandler(CopyFromMirroredUsingEngButtonClick);
            CopyToClipBoardMenuItem.Click += createSafeHandler(CopyToClipBoardMenuItemClick);
            PasteFromClipBoardMenuItem.Click += createSafeHandler(PasteFromClipBoardMenuItemClick);
        }

        /// <summary>
        /// AxisControllerForm のインスタンスを初期化します。
        /// </summary>
        public AxisControllerForm(PEPlugin.IPEPluginHost host)
        {
            //初期化をForm.InitializeComponents より前に行うのは、
            //InitializeComponentsがほかのウィンドウを対象にした初期化だから。
            localAxisController = new PluginForms.AxisController.Plugin.LocalAxisController(host);
            // Each controller gets the same host. Only the local-axis instance is kept as the
            // shared plugin below.
            fixAxisController = new PluginForms.AxisController.Plugin.FixAxisController(host);
            offsetAxisController = new PluginForms.AxisController.Plugin.OffsetAxisController(host);
            // The local-axis controller also serves as the shared plugin. Whatever the editing
            // target, selection lookup and view refresh always go through this object.
            plugin = this.localAxisController;

            // The control fields are null until this runs. InitializeHandler and all the bindings
            // below dereference them, so they must come after it.
            InitializeComponent();

            #region control bindings

            InitializeHandler();

            // Maps each radio button to its target. The lambda tells the group that a button
            // counts as selected when its Checked is true.
            this.editingButtonGroup = new SystemUtils.ButtonGroup<EditingTarget>
                (control => ((RadioButton)control).Checked)
            {
                { LocalAxisRadioButton, EditingTarget.LocalAxis },
                { FixAxisRadioButton, EditingTarget.FixAxis },
                { ToOffsetRadioButton, EditingTarget.Offset },
            };

            // Each row is keyed by its label. GetValues and SetValues take that label and read or
            // write the row's text boxes in X, Y, Z order. The angle row has one box.
            numericControlGroup = new SystemUtils.TextControlGroupOfGroup()
            {
                { this.SpecifiedAxisLabel, this.SpecifiedAxisXTextBox, this.SpecifiedAxisYTextBox, this.SpecifiedAxisZTextBox },
                { this.AngleLabel, this.AngleTextBox },
                { this.ScaleLabel, this.ScaleXTextBox, this.ScaleYTextBox, this.ScaleZTextBox },
                { this.SetAxisXLabel, this.SetAxisXXTextBox, this.SetAxisXYTextBox, this.SetAxisXZTextBox },
                { this.SetAxisZLabel, this.SetAxisZXTextBox, this.SetAxisZYTextBox, this.SetAxisZZTextBox },
            };

            // One-way binding: the specified-axis boxes are enabled only while the combo index
            // equals Specified (0). For example, index 1 (local X) gives false.
            this.SpecifiedAxisPanel.AddBinding(
                new Binding("Enabled", this.AxisTypeComboBox, "SelectedIndex", true, DataSourceUpdateMode.Never),
                SUU.BindingUtils.CreateValueConverter<int, bool>((value => value == (int)AxisMode.Specified)));

            // Only the local-axis SendAxis call uses a Z vector, so the Z row is disabled for the
            // fixed-axis and offset targets.
            this.LocalAxisZPanel.AddBinding(
                new Binding("Enabled", this.LocalAxisRadioButton, "Checked", true, DataSourceUpdateMode.Never));

            // Enable and disable are inverted against the offset radio button, so both buttons
            // grey out while the offset target is checked.
            this.EnableAxisButton.AddBinding(
                new Binding("Enabled", this.ToOffsetRadioButton, "Checked", true, DataSourceUpdateMode.Never),
                SUU.BindingUtils.CreateValueConverter<bool, bool>(enabled => !enabled));

            this.InvalidAxisButton.AddBinding(
                new Binding("Enabled", this.ToOffsetRadioButton, "Checked", true, DataSourceUpdateMode.Never),
                SUU.BindingUtils.CreateValueConverter<bool, bool>(enabled => !enabled));

            #endregion

            // The default rotation source is the bone's own local X axis. Index 1 equals
            // AxisMode.LocalAxisX only while the item order matches the enum.
            this.AxisTypeComboBox.SelectedIndex = (int)AxisMode.LocalAxisX;
        }

        #region event handlers

        /// <summary>
        /// コンテキストメニュー項目　「クリップボードにコピー」　がクリックされたときに呼び出されます。
        /// オブジェクトの起点となるコントロールにコピー要求のイベントを伝播させます。
        /// </summary>
        private void CopyToClipBoardMenuItemClick(Object sender, EventArgs e)
        {
            // One context menu is shared by five labels, so sender and e are passed on unchanged.
            // The group, not this form, decides which row is copied.
            this.numericControlGroup.ReceiveCopyEventFromMenuStrip(sender, e);
        }

        private void PasteFromClipBoardMenuItemClick(Object sender, EventArgs e)
        {
            // Paste follows the same path as copy. The group writes the pasted values into the row
            // it resolves.
            this.numericControlGroup.ReceivePasteEventFromMenuStrip(sender, e);
        }

        /// <summary>
        /// Passes true for the checked target. Only that controller's delegate runs, and the view
        /// refreshes only if it returns a non-empty array.
        /// </summary>
        private void EnableAxisButtonClick(Object sender, EventArgs e)
        {
            this.EditSwitchedBySetting
                (true,
                 selected => localAxisController.Enable(selected, true),
                 selected => fixAxisController.Enable(selected, true),
                 selected => offsetAxisController.Enable(selected, true)
                );
        }

        /// <summary>
        /// Same dispatch as enabling, but with false passed to Enable.
        /// </summary>
        private void InvalidAxisButtonClick(Object sender, EventArgs e)
        {
            this.EditSwitchedBySetting
                (true,
                 selected => localAxisController.Enable(selected, false),
                 selected => fixAxisController.Enable(selected, false),
                 selected => offsetAxisController.Enable(selected, false)
                );
        }

        /// <summary>
        /// The controllers' Normalize methods already have the Func&lt;Int32[], Int32[]&gt; shape,
        /// so they are passed as method groups.
        /// </summary>
        private void NormalizeButtonClick(object sender, EventArgs e)
        {
            this.EditSwitchedBySetting
                (true, localAxisController.Normalize, fixAxisController.Normalize, offsetAxisController.Normalize);
        }

        private void RotateButtonClick(Object sender, EventArgs e)
        {
            // The text is read as degrees and falls back to 0 when it cannot be parsed. For
            // example, "90" becomes about 1.5708 radians, while "abc" becomes 0, a rotation by
            // nothing.
            float angle = SUU.MathUtils.ToRadian(SUU.ValueUtils.ConvertStringToFloat(this.AngleTextBox.Text, 0));
            // The axis source is built once per click, before dispatch, so every selected bone
            // uses the same rule. An unselected combo index throws here, before any bone is
            // touched.
            Plugin.AxisControllerClass.GetRefToAxisDelegate
                getRef = CreateAxisUtil((AxisMode)this.AxisTypeComboBox.SelectedIndex);

            this.EditSwitchedBySetting
                (true,
                 selected => localAxisController.Rotate(selected, angle, getRef),
                 selected => fixAxisController.Rotate(selected, angle, getRef),
                 selected => offsetAxisController.Rotate(selected, angle, getRef)
                );
        }

        private void ScaleButtonClick(Object sender, EventArgs e)
        {
            // The three scale boxes fill X, Y and Z. Their default values of 1, 1, 1 leave lengths
            // unchanged.
            var scale = new PEP::SDX.V3();
            scale.FromArray(numericControlGroup.GetValues(ScaleLabel));

            EditSwitchedBySetting
                (true,
                 selected => localAxisController.Scale(selected, scale),
                 selected => fixAxisController.Scale(selected, scale),
                 selected => offsetAxisController.Scale(selected, scale)
                );
        }

        private void SendLocalAxisButtonClick(Object sender, EventArgs e)
        {
            // Both vectors are read from their rows before dispatch. Only the local-axis
            // controller receives axisZ.
            var axisX = new PEP::SDX.V3();
            var axisZ = new PEP::SDX.V3();
            axisX.FromArray(numericControlGroup.GetValues(SetAxisXLabel));
            axisZ.FromArray(numericControlGroup.GetValues(SetAxisZLabel));

            EditSwitchedBySetting
                (true,
                 selected => localAxisController.SendAxis(selected, axisX, axisZ),
                 selected => fixAxisController.SendAxis(selected, axisX),
                 selected => offsetAxisController.SendAxis(selected, axisX)
                );
        }

        private void GetAxisButtonClick(Object sender, EventArgs e)
        {
            // The out values stay null unless the chosen delegate actually runs. With an empty
            // selection the delegate is never called, so nothing is written back to the rows.
            PEPlugin.SDX.V3 
                axisX = null,
                axisY = null,
                axisZ = null;

            // Passes false because this only reads values from the bones, so no view refresh is
            // needed.
            EditSwitchedBySetting
                (false,
                 selected => localAxisController.GetFirstAxis(selected, out axisX, out axisY, out axisZ),
                 selected => fixAxisController.GetFirstAxis(selected, out axisX),
                 selected => offsetAxisController.GetFirstAxis(selected, out axisX)
                );

            // Each row is written only for a vector that was received. Fixed-axis and offset reads
            // fill only axisX, so the Z row keeps its text.
            if (axisX != null) numericControlGroup.SetValues(SetAxisXLabel, axisX.ToArray());
            if (axisZ != null) numericControlGroup.SetValues(SetAxisZLabel, axisZ.ToArray());
        }

        /// <summary>
        /// Forwards Japanese as the language for the copy from the paired bone.
        /// </summary>
        private void CopyFromMirroredUsingJpButtonClick(object sender, EventArgs e)
        {
            CopyFromMirroredEvent(PE.Language.Japanese);
        }

        /// <summary>
        /// Forwards English as the language for the copy from the paired bone.
        /// </summary>
        private void CopyFromMirroredUsingEngButtonClick(object sender, EventArgs e)
        {
            CopyFromMirroredEvent(PE.Language.English);
        }

        #endregion

        #region misc public event processors

        /// <summary>
        /// マルチ設定、軸反転以外のイベントを処理します。
        /// </summary>
        /// <param name="updateView">trueならビューの更新を行います。</param>
        /// <param name="editLocalAxis">局所軸の場合の処理。</param>
        /// <param name="editFixAxis">制限軸の場合の処理。</param>
        /// <param name="editOffset">表示先オフセットの場合の処理。</param>
        private void EditSwitchedBySetting(
            Boolean updateView,
            Func<Int32[], Int32[]> editLocalAxis = null,
            Func<Int32[], Int32[]> editFixAxis = null,
            Func<Int32[], Int32[]> editOffset = null
            )
        {
            // The chosen delegate receives the selected bone indices. Only the length of the array
            // it returns matters here: greater than zero counts as success.
            Func<Int32[], Int32[]> proc;

            // The first checked radio button decides the target; if none is checked, FirstOrDefault
            // gives None and the edit is refused below.
            switch (this.editingButtonGroup.FirstOrDefault())
            {
                case EditingTarget.LocalAxis:
                    proc = editLocalAxis;
                    break;

                case EditingTarget.FixAxis:
                    proc = editFixAxis;
                    break;

                case EditingTarget.Offset:
                    proc = editOffset;
                    break;

                default:
                    proc = null;
                    break;
            }

            // Throws when no radio button is checked, or when the caller passed no delegate for
            // the checked target. Because all defaults are null, a call that omits one target
            // fails only while that target is checked.
            if (proc == null) throw new InvalidOperationException("EditSwitchedBySetting : 処理が指定されませんでした。");

            // Bones are the only object kind queried, through the shared plugin, whatever the
            // editing target.
            var selected = this.plugin.GetSelectedIndices(PE.PmxObject.Bone);
            // An empty selection returns quietly: no controller call, no refresh and no sound.
            if (selected.Length <= 0) return;

            var result = proc(selected);

            // For example, if three bones are selected and the delegate returns an empty array,
            // neither the refresh nor the sound happens.
            if (result.Length > 0)
            {
                // The view is refreshed with ViewFlag.TempVert and a second argument of 0, only
                // for calls that asked for it.
                if (updateView)
                    this.plugin.UpdateView(PE.ViewFlag.TempVert, 0);

                SUU.WinFormsUtils.PlaySoundOnSuccess();
            }
        }

        #endregion

        #region misc private event processors

        /// <summary>
        /// Returns a per-bone rule that gives the rotation axis vector for a bone, or null when
        /// that bone has no axis of the chosen kind.
        /// </summary>
        private Plugin.AxisControllerClass.GetRefToAxisDelegate CreateAxisUtil(AxisMode mode)
        {
            switch (mode)
            {
                // The specified vector is read once, when the rule is created, so every bone
                // rotates about the same axis.
                case AxisMode.Specified:
                    var axis = new PEP::SDX.V3();
                    axis.FromArray(numericControlGroup.GetValues(this.SpecifiedAxisLabel));
                    return (state, bone) => axis;

                case AxisMode.LocalAxisX:
                    // Builds a LocalAxisSet from the bone on each call. A bone without a local
                    // frame yields null, as it does in the Y and Z cases.
                    return (state, bone) => bone.IsLocalFrame ? new PE::LocalAxisSet(bone).Vx : null;

                case AxisMode.LocalAxisY:
                    return (state, bone) => bone.IsLocalFrame ? new PE::LocalAxisSet(bone).Vy : null;

                case AxisMode.LocalAxisZ:
                    return (state, bone) => bone.IsLocalFrame ? new PE::LocalAxisSet(bone).Vz : null;

                case AxisMode.FixAxis:
                    // Bones without a fixed axis give null. Otherwise the bone's own FixAxis
                    // vector is returned.
                    return (state, bone) => bone.IsFixAxis ? bone.FixAxis : null;

                case AxisMode.Offset:
                    // Delegates both the check and the vector to the offset controller, so offset
                    // bones it rejects give null.
                    return (state, bone) => offsetAxisController.checkEnabledBone(bone) ? offsetAxisController.CreateVector(bone) : null;

                default:
                    // Reached for index -1, for example when nothing is chosen or text was typed
                    // into the editable combo box. The exception then goes to the click wrapper.
                    throw new InvalidOperationException();
            }
        }

        #endregion

        /// <summary>
        /// All three delegates forward the same language to their controller's CopyFromMirrored.
        /// </summary>
        void CopyFromMirroredEvent(PE.Language language)
        {
            EditSwitchedBySetting(
                 true,
                 selected => localAxisController.CopyFromMirrored(selected, language),
                 selected => fixAxisController.CopyFromMirrored(selected, language),
                 selected => offsetAxisController.CopyFromMirrored(selected, language)
                );
        }

        #region dispose

        /// <summary>
        /// Disposes the components container, which holds AxisContextMenu, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// Container that owns AxisContextMenu, so it is released together with the form in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// One menu shared by the five labelled rows. Its two items are routed to
        /// numericControlGroup.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip AxisContextMenu;
        private System.Windows.Forms.ToolStripMenuItem CopyToClipBoardMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PasteFromClipBoardMenuItem;
        private System.Windows.Forms.GroupBox CopyGroupBox;
        private System.Windows.Forms.Button CopyFromMirroredUsingEngButton;
        private System.Windows.Forms.Button CopyFromMirroredUsingJpButton;
        private System.Windows.Forms.GroupBox SettingButtonGroupBox;
        private System.Windows.Forms.Button NormalizeButton;
        private System.Windows.Forms.Button EnableAxisButton;
        private System.Windows.Forms.Button InvalidAxisButton;
        private System.Windows.Forms.GroupBox ScaleGroupBox;
        private System.Windows.Forms.Label ScaleCaptionLabel;
        private System.Windows.Forms.Button ScaleButton;
        private System.Windows.Forms.Panel ScalePanel;
        private System.Windows.Forms.TextBox ScaleXTextBox;
        private System.Windows.Forms.TextBox ScaleYTextBox;
        private System.Windows.Forms.TextBox ScaleZTextBox;
        private System.Windows.Forms.Label ScaleLabel;
        private System.Windows.Forms.GroupBox SetGroupBox;
        private System.Windows.Forms.Panel LocalAxisXPanel;
        /// <summary>
        /// The Name strings of the SetAxis text boxes and labels begin with LocalAxis, not with the
        /// field names. Any lookup by Name must use those strings.
        /// </summary>
        private System.Windows.Forms.TextBox SetAxisXXTextBox;
        private System.Windows.Forms.TextBox SetAxisXYTextBox;
        private System.Windows.Forms.TextBox SetAxisXZTextBox;
        private System.Windows.Forms.Panel LocalAxisZPanel;
        private System.Windows.Forms.TextBox SetAxisZXTextBox;
        private System.Windows.Forms.TextBox SetAxisZYTextBox;
        private System.Windows.Forms.TextBox SetAxisZZTextBox;
        private System.Windows.Forms.Button GetAxisButton;
        private System.Windows.Forms.Button SendLocalAxisButton;
        private System.Windows.Forms.Label SetAxisZLabel;
        private System.Windows.Forms.Label SetAxisXLabel;
        private System.Windows.Forms.GroupBox EditModeGroupBox;
        /// <summary>
        /// All three radio buttons sit in EditModeGroupBox, so WinForms keeps at most one of them
        /// checked.
        /// </summary>
        private System.Windows.Forms.RadioButton ToOffsetRadioButton;
        private System.Windows.Forms.RadioButton LocalAxisRadioButton;
        private System.Windows.Forms.RadioButton FixAxisRadioButton;
        private System.Windows.Forms.GroupBox RotationGroupBox;
        private System.Windows.Forms.Panel SpecifiedAxisPanel;
        private System.Windows.Forms.TextBox SpecifiedAxisXTextBox;
        private System.Windows.Forms.TextBox SpecifiedAxisYTextBox;
        private System.Windows.Forms.TextBox SpecifiedAxisZTextBox;
        private System.Windows.Forms.Label SpecifiedAxisLabel;
        private System.Windows.Forms.TextBox AngleTextBox;
        private System.Windows.Forms.Label AngleLabel;
        /// <summary>
        /// These six items are indexed by AxisMode. Adding, removing or reordering one here needs
        /// the same change in the enum.
        /// </summary>
        private System.Windows.Forms.ComboBox AxisTypeComboBox;
        private System.Windows.Forms.Label AxisTypeLabel;
        private System.Windows.Forms.Button RotateButton;
        private System.Windows.Forms.Label CaptionLable1;
        #region InitializeComponent
        /// <summary>
        /// Creates and lays out every control. Its defaults are a scale of 1, 1, 1, an X axis of 1,
        /// 0, 0, a Z axis of 0, 0, 1, a specified axis of 0, 1, 0, an angle of 0, and the
        /// local-axis target checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AxisContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CopyToClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PasteFromClipBoardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyGroupBox = new System.Windows.Forms.GroupBox();
            this.CopyFromMirroredUsingEngButton = new System.Windows.Forms.Button();
            this.CopyFromMirroredUsingJpButton = new System.Windows.Forms.Button();
            this.SettingButtonGroupBox = new System.Windows.Forms.GroupBox();
            this.NormalizeButton = new System.Windows.Forms.Button();
            this.InvalidAxisButton = new System.Windows.Forms.Button();
            this.EnableAxisButton = new System.Windows.Forms.Button();
            this.ScaleGroupBox = new System.Windows.Forms.GroupBox();
            this.ScaleCaptionLabel = new System.Windows.Forms.Label();
            this.ScaleButton = new System.Windows.Forms.Button();
            this.ScalePanel = new System.Windows.Forms.Panel();
            this.ScaleXTextBox = new System.Windows.Forms.TextBox();
            this.ScaleYTextBox = new System.Windows.Forms.TextBox();
            this.ScaleZTextBox = new System.Windows.Forms.TextBox();
            this.ScaleLabel = new System.Windows.Forms.Label();
            this.SetGroupBox = new System.Windows.Forms.GroupBox();
            this.LocalAxisXPanel = new System.Windows.Forms.Panel();
            this.SetAxisXXTextBox = new System.Windows.Forms.TextBox();
            this.SetAxisXYTextBox = new System.Windows.Forms.TextBox();
            this.SetAxisXZTextBox = new System.Windows.Forms.TextBox();
            this.LocalAxisZPanel = new System.Windows.Forms.Panel();
            this.SetAxisZXTextBox = new System.Windows.Forms.TextBox();
            this.SetAxisZYTextBox = new System.Windows.Forms.TextBox();
            this.SetAxisZZTextBox = new System.Windows.Forms.TextBox();
            this.GetAxisButton = new System.Windows.Forms.Button();
            this.SendLocalAxisButton = new System.Windows.Forms.Button();
            this.SetAxisZLabel = new System.Windows.Forms.Label();
            this.SetAxisXLabel = new System.Windows.Forms.Label();
            this.EditModeGroupBox = new System.Windows.Forms.GroupBox();
            this.ToOffsetRadioButton = new System.Windows.Forms.RadioButton();
            this.LocalAxisRadioButton = new System.Windows.Forms.RadioButton();
            this.FixAxisRadioButton = new System.Windows.Forms.RadioButton();
            this.RotationGroupBox = new System.Windows.Forms.GroupBox();
            this.SpecifiedAxisPanel = new System.Windows.Forms.Panel();
            this.SpecifiedAxisXTextBox = new System.Windows.Forms.TextBox();
            this.SpecifiedAxisYTextBox = new System.Windows.Forms.TextBox();
            this.SpecifiedAxisZTextBox = new System.Windows.Forms.TextBox();
            this.SpecifiedAxisLabel = new System.Windows.Forms.Label();
            this.AngleTextBox = new System.Windows.Forms.TextBox();
            this.AngleLabel = new System.Windows.Forms.Label();
            this.AxisTypeComboBox = new System.Windows.Forms.ComboBox();
            this.AxisTypeLabel = new System.Windows.Forms.Label();
            this.RotateButton = new System.Windows.Forms.Button();
            this.CaptionLable1 = new System.Windows.Forms.Label();
            this.AxisContextMenu.SuspendLayout();
            this.CopyGroupBox.SuspendLayout();
            this.SettingButtonGroupBox.SuspendLayout();
            this.ScaleGroupBox.SuspendLayout();
            this.ScalePanel.SuspendLayout();
            this.SetGroupBox.SuspendLayout();
            this.LocalAxisXPanel.SuspendLayout();
            this.LocalAxisZPanel.SuspendLayout();
            this.EditModeGroupBox.SuspendLayout();
            this.RotationGroupBox.SuspendLayout();
            this.SpecifiedAxisPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AxisContextMenu
            // 
            this.AxisContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
    this.CopyToClipBoardMenuItem,
    this.PasteFromClipBoardMenuItem});
            this.AxisContextMenu.Name = "AxisContextMenu";
            this.AxisContextMenu.Size = new System.Drawing.Size(250, 48);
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
            // CopyGroupBox
            // 
            this.CopyGroupBox.Controls.Add(this.CopyFromMirroredUsingEngButton);
            this.CopyGroupBox.Controls.Add(this.CopyFromMirroredUsingJpButton);
            this.CopyGroupBox.Location = new System.Drawing.Point(8, 390);
            this.CopyGroupBox.Name = "CopyGroupBox";
            this.CopyGroupBox.Size = new System.Drawing.Size(230, 68);
            this.CopyGroupBox.TabIndex = 12;
            this.CopyGroupBox.TabStop = false;
            this.CopyGroupBox.Text = "コピー";
            // 
            // CopyFromMirroredUsingEngButton
            // 
            this.CopyFromMirroredUsingEngButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.CopyFromMirroredUsingEngButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CopyFromMirroredUsingEngButton.Location = new System.Drawing.Point(3, 39);
            this.CopyFromMirroredUsingEngButton.Name = "CopyFromMirroredUsingEngButton";
            this.CopyFromMirroredUsingEngButton.Size = new System.Drawing.Size(224, 24);
            this.CopyFromMirroredUsingEngButton.TabIndex = 1;
            this.CopyFromMirroredUsingEngButton.Text = "対となるボーンからコピーする(英)(&M)";
            this.CopyFromMirroredUsingEngButton.UseVisualStyleBackColor = true;
            // 
            // CopyFromMirroredUsingJpButton
            // 
            this.CopyFromMirroredUsingJpButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.CopyFromMirroredUsingJpButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CopyFromMirroredUsingJpButton.Location = new System.Drawing.Point(3, 15);
            this.CopyFromMirroredUsingJpButton.Name = "CopyFromMirroredUsingJpButton";
            this.CopyFromMirroredUsingJpButton.Size = new System.Drawing.Size(224, 24);
            this.CopyFromMirroredUsingJpButton.TabIndex = 0;
            this.CopyFromMirroredUsingJpButton.Text = "対となるボーンからコピーする(日)(&J)";
            this.CopyFromMirroredUsingJpButton.UseVisualStyleBackColor = true;
            // 
            // SettingButtonGroupBox
            // 
            this.SettingButtonGroupBox.Controls.Add(this.NormalizeButton);
            this.SettingButtonGroupBox.Controls.Add(this.InvalidAxisButton);
            this.SettingButtonGroupBox.Controls.Add(this.EnableAxisButton);
            this.SettingButtonGroupBox.Location = new System.Drawing.Point(128, 8);
            this.SettingButtonGroupBox.Name = "SettingButtonGroupBox";
            this.SettingButtonGroupBox.Size = new System.Drawing.Size(110, 92);
            this.SettingButtonGroupBox.TabIndex = 8;
            this.SettingButtonGroupBox.TabStop = false;
            this.SettingButtonGroupBox.Text = "設定";
            // 
            // NormalizeButton
            // 
            this.NormalizeButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.NormalizeButton.Location = new System.Drawing.Point(3, 63);
            this.NormalizeButton.Name = "NormalizeButton";
            this.NormalizeButton.Size = new System.Drawing.Size(104, 24);
            this.NormalizeButton.TabIndex = 2;
            this.NormalizeButton.Text = "正規化(&N)";
            this.NormalizeButton.UseVisualStyleBackColor = true;
            // 
            // InvalidAxisButton
            // 
            this.InvalidAxisButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.InvalidAxisButton.Location = new System.Drawing.Point(3, 39);
            this.InvalidAxisButton.Name = "InvalidAxisButton";
            this.InvalidAxisButton.Size = new System.Drawing.Size(104, 24);
            this.InvalidAxisButton.TabIndex = 0;
            this.InvalidAxisButton.Text = "無効化(&I)";
            this.InvalidAxisButton.UseVisualStyleBackColor = true;
            // 
            // EnableAxisButton
            // 
            this.EnableAxisButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableAxisButton.Location = new System.Drawing.Point(3, 15);
            this.EnableAxisButton.Name = "EnableAxisButton";
            this.EnableAxisButton.Size = new System.Drawing.Size(104, 24);
            this.EnableAxisButton.TabIndex = 1;
            this.EnableAxisButton.Text = "有効化(&E)";
            this.EnableAxisButton.UseVisualStyleBackColor = true;
            // 
            // ScaleGroupBox
            // 
            this.ScaleGroupBox.Controls.Add(this.ScaleCaptionLabel);
            this.ScaleGroupBox.Controls.Add(this.ScaleButton);
            this.ScaleGroupBox.Controls.Add(this.ScalePanel);
            this.ScaleGroupBox.Controls.Add(this.ScaleLabel);
            this.ScaleGroupBox.Location = new System.Drawing.Point(8, 210);
            this.ScaleGroupBox.Name = "ScaleGroupBox";
            this.ScaleGroupBox.Size = new System.Drawing.Size(230, 72);
            this.ScaleGroupBox.TabIndex = 10;
            this.ScaleGroupBox.TabStop = false;
            this.ScaleGroupBox.Text = "拡大";
            // 
            // ScaleCaptionLabel
            // 
            this.ScaleCaptionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ScaleCaptionLabel.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.ScaleCaptionLabel.Location = new System.Drawing.Point(6, 38);
            this.ScaleCaptionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.ScaleCaptionLabel.Name = "ScaleCaptionLabel";
            this.ScaleCaptionLabel.Padding = new System.Windows.Forms.Padding(2);
            this.ScaleCaptionLabel.Size = new System.Drawing.Size(149, 28);
            this.ScaleCaptionLabel.TabIndex = 2;
            this.ScaleCaptionLabel.Text = "ローカル軸の場合、各軸について計算する。";
            // 
            // ScaleButton
            // 
            this.ScaleButton.Location = new System.Drawing.Point(161, 40);
            this.ScaleButton.Name = "ScaleButton";
            this.ScaleButton.Size = new System.Drawing.Size(61, 24);
            this.ScaleButton.TabIndex = 3;
            this.ScaleButton.Text = "拡大(&S)";
            this.ScaleButton.UseVisualStyleBackColor = true;
            // 
            // ScalePanel
            // 
            this.ScalePanel.Controls.Add(this.ScaleXTextBox);
            this.ScalePanel.Controls.Add(this.ScaleYTextBox);
            this.ScalePanel.Controls.Add(this.ScaleZTextBox);
            this.ScalePanel.Location = new System.Drawing.Point(66, 15);
            this.ScalePanel.Name = "ScalePanel";
            this.ScalePanel.Size = new System.Drawing.Size(156, 20);
            this.ScalePanel.TabIndex = 1;
            // 
            // ScaleXTextBox
            // 
            this.ScaleXTextBox.Location = new System.Drawing.Point(0, 0);
            this.ScaleXTextBox.Name = "ScaleXTextBox";
            this.ScaleXTextBox.Size = new System.Drawing.Size(48, 19);
            this.ScaleXTextBox.TabIndex = 0;
            this.ScaleXTextBox.Text = "1";
            this.ScaleXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ScaleYTextBox
            // 
            this.ScaleYTextBox.Location = new System.Drawing.Point(54, 0);
            this.ScaleYTextBox.Name = "ScaleYTextBox";
            this.ScaleYTextBox.Size = new System.Drawing.Size(48, 19);
            this.ScaleYTextBox.TabIndex = 1;
            this.ScaleYTextBox.Text = "1";
            this.ScaleYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ScaleZTextBox
            // 
            this.ScaleZTextBox.Location = new System.Drawing.Point(108, 0);
            this.ScaleZTextBox.Name = "ScaleZTextBox";
            this.ScaleZTextBox.Size = new System.Drawing.Size(48, 19);
            this.ScaleZTextBox.TabIndex = 2;
            this.ScaleZTextBox.Text = "1";
            this.ScaleZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ScaleLabel
            // 
            this.ScaleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScaleLabel.ContextMenuStrip = this.AxisContextMenu;
            this.ScaleLabel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ScaleLabel.Location = new System.Drawing.Point(6, 15);
            this.ScaleLabel.Name = "ScaleLabel";
            this.ScaleLabel.Size = new System.Drawing.Size(54, 20);
            this.ScaleLabel.TabIndex = 0;
            this.ScaleLabel.Text = "拡大率";
            this.ScaleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetGroupBox
            // 
            this.SetGroupBox.Controls.Add(this.LocalAxisXPanel);
            this.SetGroupBox.Controls.Add(this.LocalAxisZPanel);
            this.SetGroupBox.Controls.Add(this.GetAxisButton);
            this.SetGroupBox.Controls.Add(this.SendLocalAxisButton);
            this.SetGroupBox.Controls.Add(this.SetAxisZLabel);
            this.SetGroupBox.Controls.Add(this.SetAxisXLabel);
            this.SetGroupBox.Location = new System.Drawing.Point(8, 288);
            this.SetGroupBox.Name = "SetGroupBox";
            this.SetGroupBox.Size = new System.Drawing.Size(230, 96);
            this.SetGroupBox.TabIndex = 11;
            this.SetGroupBox.TabStop = false;
            this.SetGroupBox.Text = "一括変更";
            // 
            // LocalAxisXPanel
            // 
            this.LocalAxisXPanel.Controls.Add(this.SetAxisXXTextBox);
            this.LocalAxisXPanel.Controls.Add(this.SetAxisXYTextBox);
            this.LocalAxisXPanel.Controls.Add(this.SetAxisXZTextBox);
            this.LocalAxisXPanel.Location = new System.Drawing.Point(66, 15);
            this.LocalAxisXPanel.Name = "LocalAxisXPanel";
            this.LocalAxisXPanel.Size = new System.Drawing.Size(156, 20);
            this.LocalAxisXPanel.TabIndex = 1;
            // 
            // SetAxisXXTextBox
            // 
            this.SetAxisXXTextBox.Location = new System.Drawing.Point(0, 0);
            this.SetAxisXXTextBox.Name = "LocalAxisXXTextBox";
            this.SetAxisXXTextBox.Size = new System.Drawing.Size(48, 19);
            this.SetAxisXXTextBox.TabIndex = 0;
            this.SetAxisXXTextBox.Text = "1";
            this.SetAxisXXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SetAxisXYTextBox
            // 
            this.SetAxisXYTextBox.Location = new System.Drawing.Point(54, 0);
            this.SetAxisXYTextBox.Name = "LocalAxisXYTextBox";
            this.SetAxisXYTextBox.Size = new System.Drawing.Size(48, 19);
            this.SetAxisXYTextBox.TabIndex = 1;
            this.SetAxisXYTextBox.Text = "0";
            this.SetAxisXYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SetAxisXZTextBox
            // 
            this.SetAxisXZTextBox.Location = new System.Drawing.Point(108, 0);
            this.SetAxisXZTextBox.Name = "LocalAxisXZTextBox";
            this.SetAxisXZTextBox.Size = new System.Drawing.Size(48, 19);
            this.SetAxisXZTextBox.TabIndex = 2;
            this.SetAxisXZTextBox.Text = "0";
            this.SetAxisXZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LocalAxisZPanel
            // 
            this.LocalAxisZPanel.Controls.Add(this.SetAxisZXTextBox);
            this.LocalAxisZPanel.Controls.Add(this.SetAxisZYTextBox);
            this.LocalAxisZPanel.Controls.Add(this.SetAxisZZTextBox);
            this.LocalAxisZPanel.Location = new System.Drawing.Point(67, 39);
            this.LocalAxisZPanel.Name = "LocalAxisZPanel";
            this.LocalAxisZPanel.Size = new System.Drawing.Size(156, 20);
            this.LocalAxisZPanel.TabIndex = 3;
            // 
            // SetAxisZXTextBox
            // 
            this.SetAxisZXTextBox.Location = new System.Drawing.Point(0, 0);
            this.SetAxisZXTextBox.Name = "LocalAxisZXTextBox";
            this.SetAxisZXTextBox.Size = new System.Drawing.Size(48, 19);
            this.SetAxisZXTextBox.TabIndex = 0;
            this.SetAxisZXTextBox.Text = "0";
            this.SetAxisZXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SetAxisZYTextBox
            // 
            this.SetAxisZYTextBox.Location = new System.Drawing.Point(53, 0);
            this.SetAxisZYTextBox.Name = "LocalAxisZYTextBox";
            this.SetAxisZYTextBox.Size = new System.Drawing.Size(48, 19);
            this.SetAxisZYTextBox.TabIndex = 1;
            this.SetAxisZYTextBox.Text = "0";
            this.SetAxisZYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SetAxisZZTextBox
            // 
            this.SetAxisZZTextBox.Location = new System.Drawing.Point(107, 0);
            this.SetAxisZZTextBox.Name = "LocalAxisZZTextBox";
            this.SetAxisZZTextBox.Size = new System.Drawing.Size(48, 19);
            this.SetAxisZZTextBox.TabIndex = 2;
            this.SetAxisZZTextBox.Text = "1";
            this.SetAxisZZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GetAxisButton
            // 
            this.GetAxisButton.Location = new System.Drawing.Point(6, 65);
            this.GetAxisButton.Name = "GetAxisButton";
            this.GetAxisButton.Size = new System.Drawing.Size(148, 24);
            this.GetAxisButton.TabIndex = 4;
            this.GetAxisButton.Text = "選択ボーンから取得(&G)";
            this.GetAxisButton.UseVisualStyleBackColor = true;
            // 
            // SendLocalAxisButton
            // 
            this.SendLocalAxisButton.Location = new System.Drawing.Point(160, 65);
            this.SendLocalAxisButton.Name = "SendLocalAxisButton";
            this.SendLocalAxisButton.Size = new System.Drawing.Size(62, 24);
            this.SendLocalAxisButton.TabIndex = 5;
            this.SendLocalAxisButton.Text = "変更(&C)";
            this.SendLocalAxisButton.UseVisualStyleBackColor = true;
            // 
            // SetAxisZLabel
            // 
            this.SetAxisZLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SetAxisZLabel.ContextMenuStrip = this.AxisContextMenu;
            this.SetAxisZLabel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SetAxisZLabel.Location = new System.Drawing.Point(6, 39);
            this.SetAxisZLabel.Name = "LocalAxisZLabel";
            this.SetAxisZLabel.Size = new System.Drawing.Size(54, 20);
            this.SetAxisZLabel.TabIndex = 2;
            this.SetAxisZLabel.Text = "Z軸";
            this.SetAxisZLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetAxisXLabel
            // 
            this.SetAxisXLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SetAxisXLabel.ContextMenuStrip = this.AxisContextMenu;
            this.SetAxisXLabel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SetAxisXLabel.Location = new System.Drawing.Point(6, 15);
            this.SetAxisXLabel.Name = "LocalAxisXLabel";
            this.SetAxisXLabel.Size = new System.Drawing.Size(54, 20);
            this.SetAxisXLabel.TabIndex = 0;
            this.SetAxisXLabel.Text = "X軸";
            this.SetAxisXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EditModeGroupBox
            // 
            this.EditModeGroupBox.Controls.Add(this.ToOffsetRadioButton);
            this.EditModeGroupBox.Controls.Add(this.LocalAxisRadioButton);
            this.EditModeGroupBox.Controls.Add(this.FixAxisRadioButton);
            this.EditModeGroupBox.Location = new System.Drawing.Point(8, 8);
            this.EditModeGroupBox.Name = "EditModeGroupBox";
            this.EditModeGroupBox.Size = new System.Drawing.Size(114, 92);
            this.EditModeGroupBox.TabIndex = 7;
            this.EditModeGroupBox.TabStop = false;
            this.EditModeGroupBox.Text = "編集対象";
            // 
            // ToOffsetRadioButton
            // 
            this.ToOffsetRadioButton.Location = new System.Drawing.Point(6, 66);
            this.ToOffsetRadioButton.Name = "ToOffsetRadioButton";
            this.ToOffsetRadioButton.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.ToOffsetRadioButton.Size = new System.Drawing.Size(84, 20);
            this.ToOffsetRadioButton.TabIndex = 2;
            this.ToOffsetRadioButton.Text = "表示先";
            this.ToOffsetRadioButton.UseVisualStyleBackColor = true;
            // 
            // LocalAxisRadioButton
            // 
            this.LocalAxisRadioButton.Checked = true;
            this.LocalAxisRadioButton.Location = new System.Drawing.Point(6, 18);
            this.LocalAxisRadioButton.Name = "LocalAxisRadioButton";
            this.LocalAxisRadioButton.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LocalAxisRadioButton.Size = new System.Drawing.Size(84, 20);
            this.LocalAxisRadioButton.TabIndex = 0;
            this.LocalAxisRadioButton.TabStop = true;
            this.LocalAxisRadioButton.Text = "ローカル軸";
            this.LocalAxisRadioButton.UseVisualStyleBackColor = true;
            // 
            // FixAxisRadioButton
            // 
            this.FixAxisRadioButton.Location = new System.Drawing.Point(6, 42);
            this.FixAxisRadioButton.Name = "FixAxisRadioButton";
            this.FixAxisRadioButton.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FixAxisRadioButton.Size = new System.Drawing.Size(84, 20);
            this.FixAxisRadioButton.TabIndex = 1;
            this.FixAxisRadioButton.Text = "制限軸";
            this.FixAxisRadioButton.UseVisualStyleBackColor = true;
            // 
            // RotationGroupBox
            // 
            this.RotationGroupBox.Controls.Add(this.SpecifiedAxisPanel);
            this.RotationGroupBox.Controls.Add(this.SpecifiedAxisLabel);
            this.RotationGroupBox.Controls.Add(this.AngleTextBox);
            this.RotationGroupBox.Controls.Add(this.AngleLabel);
            this.RotationGroupBox.Controls.Add(this.AxisTypeComboBox);
            this.RotationGroupBox.Controls.Add(this.AxisTypeLabel);
            this.RotationGroupBox.Controls.Add(this.RotateButton);
            this.RotationGroupBox.Location = new System.Drawing.Point(8, 106);
            this.RotationGroupBox.Name = "RotationGroupBox";
            this.RotationGroupBox.Size = new System.Drawing.Size(230, 98);
            this.RotationGroupBox.TabIndex = 9;
            this.RotationGroupBox.TabStop = false;
            this.RotationGroupBox.Text = "回転";
            // 
            // SpecifiedAxisPanel
            // 
            this.SpecifiedAxisPanel.Controls.Add(this.SpecifiedAxisXTextBox);
            this.SpecifiedAxisPanel.Controls.Add(this.SpecifiedAxisYTextBox);
            this.SpecifiedAxisPanel.Controls.Add(this.SpecifiedAxisZTextBox);
            this.SpecifiedAxisPanel.Location = new System.Drawing.Point(66, 42);
            this.SpecifiedAxisPanel.Name = "SpecifiedAxisPanel";
            this.SpecifiedAxisPanel.Size = new System.Drawing.Size(156, 20);
            this.SpecifiedAxisPanel.TabIndex = 3;
            // 
            // SpecifiedAxisXTextBox
            // 
            this.SpecifiedAxisXTextBox.Location = new System.Drawing.Point(0, 0);
            this.SpecifiedAxisXTextBox.Name = "SpecifiedAxisXTextBox";
            this.SpecifiedAxisXTextBox.Size = new System.Drawing.Size(48, 19);
            this.SpecifiedAxisXTextBox.TabIndex = 0;
            this.SpecifiedAxisXTextBox.Text = "0";
            this.SpecifiedAxisXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SpecifiedAxisYTextBox
            // 
            this.SpecifiedAxisYTextBox.Location = new System.Drawing.Point(54, 0);
            this.SpecifiedAxisYTextBox.Name = "SpecifiedAxisYTextBox";
            this.SpecifiedAxisYTextBox.Size = new System.Drawing.Size(48, 19);
            this.SpecifiedAxisYTextBox.TabIndex = 1;
            this.SpecifiedAxisYTextBox.Text = "1";
            this.SpecifiedAxisYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SpecifiedAxisZTextBox
            // 
            this.SpecifiedAxisZTextBox.Location = new System.Drawing.Point(108, 0);
            this.SpecifiedAxisZTextBox.Name = "SpecifiedAxisZTextBox";
            this.SpecifiedAxisZTextBox.Size = new System.Drawing.Size(48, 19);
            this.SpecifiedAxisZTextBox.TabIndex = 2;
            this.SpecifiedAxisZTextBox.Text = "0";
            this.SpecifiedAxisZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SpecifiedAxisLabel
            // 
            this.SpecifiedAxisLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpecifiedAxisLabel.ContextMenuStrip = this.AxisContextMenu;
            this.SpecifiedAxisLabel.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.SpecifiedAxisLabel.Location = new System.Drawing.Point(6, 42);
            this.SpecifiedAxisLabel.Name = "SpecifiedAxisLabel";
            this.SpecifiedAxisLabel.Size = new System.Drawing.Size(54, 20);
            this.SpecifiedAxisLabel.TabIndex = 2;
            this.SpecifiedAxisLabel.Text = "軸指定:";
            this.SpecifiedAxisLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AngleTextBox
            // 
            this.AngleTextBox.Location = new System.Drawing.Point(90, 67);
            this.AngleTextBox.Name = "AngleTextBox";
            this.AngleTextBox.Size = new System.Drawing.Size(64, 19);
            this.AngleTextBox.TabIndex = 5;
            this.AngleTextBox.Text = "0";
            this.AngleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // AngleLabel
            // 
            this.AngleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AngleLabel.ContextMenuStrip = this.AxisContextMenu;
            this.AngleLabel.Location = new System.Drawing.Point(6, 67);
            this.AngleLabel.Name = "AngleLabel";
            this.AngleLabel.Size = new System.Drawing.Size(78, 20);
            this.AngleLabel.TabIndex = 4;
            this.AngleLabel.Text = "回転角(度):";
            this.AngleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AxisTypeComboBox
            // 
            this.AxisTypeComboBox.FormattingEnabled = true;
            this.AxisTypeComboBox.Items.AddRange(new object[] {
            "指定",
            "ローカルX軸",
            "ローカルY軸(外積)",
            "ローカルZ軸",
            "制限軸",
            "表示先オフセット"});
            this.AxisTypeComboBox.Location = new System.Drawing.Point(66, 18);
            this.AxisTypeComboBox.Name = "AxisTypeComboBox";
            this.AxisTypeComboBox.Size = new System.Drawing.Size(156, 20);
            this.AxisTypeComboBox.TabIndex = 1;
            // 
            // AxisTypeLabel
            // 
            this.AxisTypeLabel.Location = new System.Drawing.Point(6, 17);
            this.AxisTypeLabel.Name = "AxisTypeLabel";
            this.AxisTypeLabel.Size = new System.Drawing.Size(54, 20);
            this.AxisTypeLabel.TabIndex = 0;
            this.AxisTypeLabel.Text = "回転軸:";
            this.AxisTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RotateButton
            // 
            this.RotateButton.Location = new System.Drawing.Point(161, 67);
            this.RotateButton.Name = "RotateButton";
            this.RotateButton.Size = new System.Drawing.Size(61, 24);
            this.RotateButton.TabIndex = 6;
            this.RotateButton.Text = "回転(&R)";
            this.RotateButton.UseVisualStyleBackColor = true;
            // 
            // CaptionLable1
            // 
            this.CaptionLable1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CaptionLable1.Font = new System.Drawing.Font("MS UI Gothic", 8F);
            this.CaptionLable1.Location = new System.Drawing.Point(8, 464);
            this.CaptionLable1.Margin = new System.Windows.Forms.Padding(3);
            this.CaptionLable1.Name = "CaptionLable1";
            this.CaptionLable1.Padding = new System.Windows.Forms.Padding(2);
            this.CaptionLable1.Size = new System.Drawing.Size(230, 34);
            this.CaptionLable1.TabIndex = 13;
            this.CaptionLable1.Text = "選択中でかつ軸設定が有効になっているボーンにのみ処理が行われます。";
            // 
            // AxisControllerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 505);
            this.Controls.Add(this.CopyGroupBox);
            this.Controls.Add(this.SettingButtonGroupBox);
            this.Controls.Add(this.ScaleGroupBox);
            this.Controls.Add(this.SetGroupBox);
            this.Controls.Add(this.EditModeGroupBox);
            this.Controls.Add(this.RotationGroupBox);
            this.Controls.Add(this.CaptionLable1);
            this.MaximizeBox = false;
            this.Name = "AxisControllerForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "軸設定補助";
            this.AxisContextMenu.ResumeLayout(false);
            this.CopyGroupBox.ResumeLayout(false);
            this.SettingButtonGroupBox.ResumeLayout(false);
            this.ScaleGroupBox.ResumeLayout(false);
            this.ScalePanel.ResumeLayout(false);
            this.ScalePanel.PerformLayout();
            this.SetGroupBox.ResumeLayout(false);
            this.LocalAxisXPanel.ResumeLayout(false);
            this.LocalAxisXPanel.PerformLayout();
            this.LocalAxisZPanel.ResumeLayout(false);
            this.LocalAxisZPanel.PerformLayout();
            this.EditModeGroupBox.ResumeLayout(false);
            this.RotationGroupBox.ResumeLayout(false);
            this.RotationGroupBox.PerformLayout();
            this.SpecifiedAxisPanel.ResumeLayout(false);
            this.SpecifiedAxisPanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
