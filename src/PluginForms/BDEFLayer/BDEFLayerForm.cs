/*
 * Drives a layer-based weight editing workflow inside the plugin host. The constructor registers
 * every UI handler, but the controllers, dialogs and data bindings are created only in the Load
 * handler; until then projectController and listViewController are null. Parameter controls are
 * bound two-way to ProjectController sources: edits are pushed into every selected layer, and
 * selecting a list row pulls the top layer's values back into the controls while the event switch
 * is off. The sceneSource value decides which controls are enabled, and draw sessions move it
 * between LayerEdit and WeightEdit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.Pmd;
using BDEFLayerPlugin2.SystemUtils;
using BDEFLayerPlugin2.SystemUtils.Forms;
using BDEFLayerPlugin2.SystemUtils.Utilities;
using BDEFLayerPlugin2.PluginForms.BDEFLayer.SubForm;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PluginForms.BDEFLayer.Plugin;
using BDEFLayerPlugin2.PluginForms.XMLConverter;
using BDEFLayerPlugin2.PluginForms.SubSelector;
using BDEFLayerPlugin2.PluginForms.AxisController;
using BDEFLayerPlugin2.PluginForms.WeightTool;
using BDEFLayerPlugin2.PluginForms.NormalTool;
using BDEFLayerPlugin2.CollectionsUtils;

namespace BDEFLayerPlugin2.PluginForms.BDEFLayer
{
	#region クラス定義
	public partial class BDEFLayerForm : Form
	#endregion
	{
		#region プロパティ定義
		#region - ウィンドウ状態の遷移 -
		/// <summary>
		/// Scene that decides control enablement. None is only the initial value before Load and is
		/// not one of the scenes handed to controlInstructor.
		/// </summary>
		private enum EditScene
		{
			None		= 0,
			LayerEdit,
			WeightEdit
		}
		#endregion
		#endregion

		#region フィールド定義
		private ProjectController projectController;
		private VirtualListViewController<CustomListViewItem> listViewController;
		private CustomFileDialog fileDialog;
		private AddBoneIndicesForm addBoneForm;
		private RedefineRangeForm redefineForm;
		private EventHandlerSwitch layerFormEventSwitch;
		/// <summary>
		/// Maps each parameter control to the LayerParameter it edits. LayerParameterFormChanged
		/// indexes this table by sender, so any control subscribed to that handler without an entry
		/// here would throw KeyNotFoundException.
		/// </summary>
		private Dictionary<Control, ProjectController.LayerParameter> updateLayerParamTable;
		/// <summary>
		/// Each entry pairs a control with two enabled flags, listed beside the scene array
		/// LayerEdit, WeightEdit. For example, CancelEditButton is false in LayerEdit and true in
		/// WeightEdit, while LayerListView is the reverse.
		/// </summary>
		private Instructor<EditScene, Control, bool> controlInstructor;
		/// <summary>
		/// Setting Value raises PropertyChanged, which the Load handler routes to
		/// controlInstructor.Execute, so assigning a scene is what re-enables or disables controls.
		/// </summary>
		private BindableValue<EditScene> sceneSource;
		#endregion

		#region 設定用フィールド
		/// <summary>
		/// Captured right after InitializeComponent and used only by MinimumMenuItemClick to
		/// restore the full height.
		/// </summary>
		private Size startSize;
		private string modulePath;
		private IPEPluginHost pluginHost;
		#endregion

		#region プラグインフォーム
		/// <summary>
		/// Created eagerly because the File menu uses it directly. The four tool forms below are
		/// created on first menu click through their ref fields.
		/// </summary>
		private XMLConvertForm xmlPluginForm;
		private SelectForm selectPluginForm;
		private AxisControllerForm axisPluginForm;
		private WeightToolForm weightPluginForm;
		private NormalToolForm normalPluginForm;
		#endregion

		#region クラス初期化
		/// <summary>
		/// 標準のコンストラクタ
		/// </summary>
		/// <param name="args">プラグインの起動引数</param>
		public BDEFLayerForm(IPERunArgs args)
		{
			// Must run before InitializeHandler, which subscribes to the designer-created controls
			// that are still null before this call.
			InitializeComponent();
			InitializeHandler();

			// 初期サイズを保存
			startSize = ClientSize;

			// Pmeditorのイベント実装クラスの取得
			modulePath = args.ModulePath;
			// Stored before XMLConvertForm is built, because that form receives the host.
			pluginHost = args.Host;
			xmlPluginForm = new XMLConvertForm(pluginHost);

			// 各プラグインフォームは必要になるまで生成しない
			selectPluginForm = null;
			axisPluginForm = null;
			weightPluginForm = null;
			normalPluginForm = null;

			// タイトルにデフォルト情報を設定
			Text = String.Format(PluginResource.TitleFormat, Information.Name, Information.Target, Information.Version, Information.Attribute);
		}
		#endregion

		#region クラスロードイベント
		/// <summary>
		/// The controllers are built here rather than in the constructor. Every handler that
		/// touches them relies on Load having run first.
		/// </summary>
		private void OnBlenderFormLoad(Object sender, EventArgs e)
		{
			// プラグインの初期化処理
			this.layerFormEventSwitch = new EventHandlerSwitch(true);
			this.projectController = new ProjectController(this.pluginHost);
			// LayerListView is in VirtualMode, so its rows come from projectController.LayerList
			// through this controller, not from ListView.Items.
			this.listViewController = new VirtualListViewController<CustomListViewItem>(this.LayerListView, this.projectController.LayerList);
			this.fileDialog = new CustomFileDialog();
			this.fileDialog.Filter = PluginResource.XMLFileFilter;
			this.addBoneForm = new AddBoneIndicesForm();
			this.redefineForm = new RedefineRangeForm();
			this.sceneSource = new BindableValue<EditScene>(EditScene.None);
			// The designer leaves Minimum at the default 0, which would reject -1. Range and value
			// are reset here before the binding at the end of this method attaches.
			this.SelectorUpDown.SetRangeAndValue(-1m, 1024m, -1m);
			// A non-empty placeholder registers the label with the tooltip so the Popup event can
			// fire. BoneNameToolTipPopup then swaps in the label's actual text.
			this.BoneNameToolTip.SetToolTip(this.BoneNameLabel, " ");

			// コントロールコレクターの作成
			this.controlInstructor = new Instructor<BDEFLayerForm.EditScene, Control, Boolean>(
				new EditScene[] { EditScene.LayerEdit, EditScene.WeightEdit },
				(scene, control, enabled) => { control.Enabled = enabled; }
			){
				{ this.LayerListView, true, false },
				{ this.ConfirmRangeButton, true, false },
				{ this.ApplyLayersButton, true, false },
				{ this.LayerGroupBox, true, false },
				{ this.EditButton, true, true },
				{ this.CancelEditButton, false, true },
				{ this.SelectGroupBox, true, true },
				{ this.PostProcessGroupBox, true, true }
			};

			// GUIコントロールをイベントにバインド
			var dataSourceController = this.projectController;
			// Never is used for display-only controls, so they never write back. OnPropertyChanged
			// writes to the source on every value change.
			var neverUpdate = DataSourceUpdateMode.Never;
			var updateProperty = DataSourceUpdateMode.OnPropertyChanged;
			// The read-only vertex count shows the integer as text. The unformat converter, with
			// fallback 0, is supplied even though Never stops write-back.
			this.VertexNumberTextBox.AddBinding(
				binding		: new Binding("Text", dataSourceController.VertexCountSource, "Value", true, neverUpdate),
				format		: BindingUtils.CreateIntegerToStringConverter(),
				unformat	: BindingUtils.CreateStringToIntegerConverter(0)
			);
			this.LimitTotalUpDown.AddBinding(
				binding		: new Binding("Value", dataSourceController.LimitTotalSource, "Value", true, updateProperty)
			);
			// Text is parsed back to a float on each change. The converter is given 0f as its
			// fallback argument.
			this.ThresholdTextBox.AddBinding(
				binding		: new Binding("Text", dataSourceController.ThresholdSource, "Value", true, updateProperty),
				format		: BindingUtils.CreateFloatToStringConverter(),
				unformat	: BindingUtils.CreateStringToFloatConverter(0f)
			);
			// Format joins the index array with JoinSeparator. Unformat splits on SplitSeparator,
			// trims each part, converts it with -1 as the default, and drops negatives. For
			// example, the parts "3", "x", "7" yield [3, 7].
			this.BoneNumberTextBox.AddBinding(
				binding		: new Binding("Text", dataSourceController.BoneIndicesSource, "Value", true, updateProperty),
				format		: BindingUtils.CreateValueConverter<int[], String>(value => {
					return String.Join(ProjectController.JoinSeparator, value.Select(part => part.ToString()));
				}),
				unformat	: BindingUtils.CreateValueConverter<String, int[]>(value => {
					var parts = value.Split(ProjectController.SplitSeparator);
					return parts
							.Select(splited => new { splited, index = ValueUtils.ConvertStringToInt(splited.Trim(), -1) })
							.Where(a => a.index >= 0)
							.Select(a => a.index)
							.ToArray();
				})
			);
			// Bound one-way to the same BoneIndicesSource as the text box, so typing bone numbers
			// also refreshes this label through ConvertBoneIndicesToString.
			this.BoneNameLabel.AddBinding(
				binding		: new Binding("Text", dataSourceController.BoneIndicesSource, "Value", true, neverUpdate),
				format		: BindingUtils.CreateValueConverter<int[], String>(this.projectController.ConvertBoneIndicesToString)
			);
			// The source holds the item index, not the text. Reordering the designer's Items list
			// (index 0 is the first entry) would therefore remap stored blend values.
			this.BlendComboBox.AddBinding(
				binding		: new Binding("SelectedIndex", dataSourceController.BlendSource, "Value", true, updateProperty)
			);
			// The source holds a fraction and the control shows a percent: 0.75 formats as 75, and
			// 75 unformats back to 0.75. The designer's default range of 0 to 100 thus covers 0 to
			// 1.
			this.OpacityUpDown.AddBinding(
				binding		: new Binding("Value", dataSourceController.OpacitySource, "Value", true, updateProperty),
				format		: BindingUtils.CreateValueConverter<Single, Decimal>(value => (Decimal)(value * 100)),
				unformat	: BindingUtils.CreateValueConverter<Decimal, Single>(value => (Single)value / 100)
			);
			// Bound directly. The designer limits the control to 0 through 1024.
			this.LevelUpDown.AddBinding(
				binding		: new Binding("Value", dataSourceController.LevelSource, "Value", true, updateProperty)
			);
			this.SelectorUpDown.AddBinding(
				binding		: new Binding("Value", dataSourceController.SelectorSource, "Value", true, updateProperty)
			);

			// イベントセットアップ(WEIGHT GROUP)
			var parameterFormChanged = CustomMessageBox.CatchException(this.layerFormEventSwitch.CreateHandler(LayerParameterFormChanged));
			// All five controls share one handler, wrapped by layerFormEventSwitch. While Allow is
			// false, as in UpdateLayerForms, value changes are not written back into the selected
			// layers.
			this.BoneNumberTextBox.TextChanged		+= parameterFormChanged;
			this.BlendComboBox.SelectedIndexChanged	+= parameterFormChanged;
			this.OpacityUpDown.ValueChanged			+= parameterFormChanged;
			this.LevelUpDown.ValueChanged			+= parameterFormChanged;
			this.SelectorUpDown.ValueChanged		+= parameterFormChanged;

			// フィールドをセットアップ
			this.sceneSource.PropertyChanged += (sender2, e2) => { this.controlInstructor.Execute(sceneSource.Value); };
			// The scene PropertyChanged subscription is made just above, before the scene is set
			// below, so the initial LayerEdit assignment already applies enablement.
			this.updateLayerParamTable = new Dictionary<Control, ProjectController.LayerParameter>
			{
				{ this.BoneNumberTextBox, ProjectController.LayerParameter.Bone },
				{ this.BlendComboBox, ProjectController.LayerParameter.Blend },
				{ this.OpacityUpDown, ProjectController.LayerParameter.Opacity },
				{ this.LevelUpDown, ProjectController.LayerParameter.Level },
				{ this.SelectorUpDown, ProjectController.LayerParameter.Selector }
			};

			// プロジェクトを作成して初期化します。
			this.projectController.UpdateProjectDataSource();
			// The project data sources are refreshed before the bone names are loaded. The
			// LayerEdit scene is set last, once bindings and handlers exist.
			this.projectController.UpdateBoneNames(ProjectController.DefaultLanguage);

			// GUIの初期値
			this.sceneSource.Value = EditScene.LayerEdit;
		}
		#endregion

		#region クラス終了イベント
		/// <summary>
		/// Only a user-initiated close asks for confirmation. On confirmation the plugin is reset
		/// before the close proceeds; any other close reason skips both the prompt and the reset.
		/// </summary>
		private void BDEFLayerFormFormClosing(Object sender, FormClosingEventArgs e)
		{
			// ユーザー操作による終了のみ確認する
			if(e.CloseReason != CloseReason.UserClosing) {
				return;
			}
			if(CustomMessageBox.ConfirmClosing(PluginResource.Confirm_ExitPlugin, "", this)) {
				this.InitializeLayerPlugin();
				return;
			}
			e.Cancel = true;
		}
		/// <summary>
		/// Fields of tool forms never opened are still null, so each entry is checked for null and
		/// for disposal before Close.
		/// </summary>
		private void BDEFLayerFormFormClosed(Object sender, FormClosedEventArgs e)
		{
			// 開いているプラグインフォームを閉じる
			var forms = new Form[] { this.selectPluginForm, this.axisPluginForm, this.weightPluginForm, this.normalPluginForm };
			foreach(var form in forms) {
				if(form != null && !form.IsDisposed) {
					form.Close();
				}
			}
		}
		#endregion

		#region 初期化操作
		/// <summary>
		/// The draw session is cancelled before the project is swapped, so no session is left
		/// pointing into the replaced project; the scene is reset to LayerEdit either way.
		/// </summary>
		private void InitializeLayerPlugin()
		{
			// 編集プロセスを中断
			this.CancelDraw();

			// GUIの初期値
			this.sceneSource.Value	= EditScene.LayerEdit;

			// プロジェクトをスワップ
			this.projectController.SwapCurrentProject(new WeightProject());
		}
		#endregion

		#region ユーティリティメソッド
		/// <summary>
		/// Does nothing when not drawing. It passes false to EndDraw, whereas the commit path in
		/// EditButtonClick passes true.
		/// </summary>
		private void CancelDraw()
		{
			// 編集プロセスを中断
			if(this.projectController.IsDrawing) {
				this.projectController.EndDraw(false);
				this.sceneSource.Value = EditScene.LayerEdit;
			}
		}
		/// <summary>
		/// Returns an empty array when nothing is selected. Callers such as CopyWeightMenuItemClick
		/// check the length.
		/// </summary>
		private WeightProject.Layer[] GetSelectedLayers()
		{
			var items = this.listViewController.GetSelectedItems();
			return items.Select(item => item.Value).ToArray();
		}
		/// <summary>
		/// 選択された項目に基づいてレイヤーフォームの値を変更します。
		/// </summary>
		private void UpdateLayerForms()
		{
			// Only the top selected layer is loaded into the controls. The switch is off during
			// the load so the resulting control changes do not copy that layer's values onto every
			// other selected layer.
			var item = this.listViewController.GetTopSelectedItem();
			if(item != null) {
				this.layerFormEventSwitch.Allow = false;
				this.projectController.SendFromLayerToSource(item.Value);
				this.layerFormEventSwitch.Allow = true;
			}
		}
		/// <summary>
		/// 作業終了の確認ダイアログを生成
		/// </summary>
		/// <param name="message">確認ダイアログ内で表示するメッセージ</param>
		/// <returns>
		/// 選択結果が作業終了であった場合は，true。その他はfalse。
		/// </returns>
		private Boolean ConfirmDialog(String message)
		{
			return CustomMessageBox.ConfirmClosing(message, "", this);
		}
		#endregion

		#region ステータスバー・イベント
		private void BoneNameToolTipPopup(Object sender, PopupEventArgs e)
		{
			// ツールチップにボーン名の表示文を設定する
			var control = this.BoneNameLabel;
			// Updated only when the text differs, so an unchanged label does not re-register the
			// tooltip on every popup.
			if(this.BoneNameToolTip.GetToolTip(control) != control.Text) {
				this.BoneNameToolTip.SetToolTip(control, control.Text);
			}
		}
		#endregion

		#region コンテキストメニューイベント
		/// <summary>
		/// Enabled is refreshed only when the menu opens, so PasteWeightMenuItemClick checks the
		/// same condition again.
		/// </summary>
		private void LayerListMenuStripOpened(Object sender, EventArgs e)
		{
			// コピーされたウェイトがあるか
			this.PasteWeightMenuItem.Enabled = this.projectController.IsEnabledCopiedWeights;
		}
		#endregion

		#region ファイルメニュークリックイベント
		private void SaveProjectMenuItemClick(Object sender, EventArgs e)
		{
			// ファイルを保存
			String fullPath = this.fileDialog.OpenSaveDialog();
			// A null path ends the handler without saving.
			if(fullPath == null) {
				return;
			}

			// 設定をファイルへ保存
			this.projectController.SaveProject(fullPath);
		}
		/// <summary>
		/// The draw is cancelled before the dialog, so even a cancelled dialog leaves any draw
		/// session aborted.
		/// </summary>
		private void LoadProjectMenuItemClick(Object sender, EventArgs e)
		{
			// 編集プロセスを中断
			this.CancelDraw();

			// ファイルを読込
			String fullPath = this.fileDialog.OpenLoadDialog();
			if(fullPath == null) {
				return;
			}

			// ファイルから設定を読込
			this.projectController.LoadProject(fullPath);
		}
		/// <summary>
		/// Delegates to XMLConvertForm; the layer list is not involved.
		/// </summary>
		private void SaveWeightMenuItemClick(Object sender, EventArgs e)
		{
			// 選択頂点のウェイトを保存
			this.xmlPluginForm.SaveWeights();
		}
		private void LoadWeightMenuItemClick(Object sender, EventArgs e)
		{
			// 選択頂点のウェイトを読込
			this.xmlPluginForm.LoadWeights(this);
		}
		private void InitializePluginMenuItemClick(Object sender, EventArgs e)
		{
			// プラグインを初期化
			if(CustomMessageBox.ConfirmClosing(PluginResource.Confirm_InitializePlugin, "", this)) {
				this.InitializeLayerPlugin();
			}
		}
		private void ExitPluginMenuItemClick(Object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		#region コントロールボタンイベント
		private void ConfirmRangeButtonClick(Object sender, EventArgs e)
		{
			// Runs before CancelDraw, so when no vertex is selected the thrown error leaves an
			// active draw session untouched.
			var targetIndices = this.projectController.PluginObject.GetSelectedIndicesOrException(PmxObject.Vertex, PluginResource.Error_NoVertexSelected);
			this.CancelDraw();

			// An empty project is confirmed directly with MergeArgs.Empty. Otherwise the redefine
			// dialog supplies the merge arguments, and cancelling it leaves the project as it was,
			// although the draw session was already cancelled.
			if(this.projectController.CurrentProject.VertexCount <= 0) {
				// プロジェクトをリセット
				this.projectController.ReconfirmProject(targetIndices, MergeArgs.Empty);

				// ビープ音
				WinFormsUtils.PlaySoundOnSuccess();
			}
			else {
				// プロジェクトを確認
				if(this.redefineForm.ShowDialog(this) == DialogResult.OK) {
					// プロジェクトを再確定
					this.projectController.ReconfirmProject(targetIndices, this.redefineForm.Args);

					// ビープ音
					WinFormsUtils.PlaySoundOnSuccess();
				}
			}
		}
		private void BoneNameUpdateButtonClick(Object sender, EventArgs e)
		{
			// ボーン名を更新
			this.projectController.UpdateBoneNames(ProjectController.DefaultLanguage);
			// The virtual list must be redrawn so the bone column shows the new names.
			this.listViewController.Refresh();
		}
		/// <summary>
		/// Any draw in progress is cancelled, not committed, before the layers are blended into
		/// weights.
		/// </summary>
		private void ApplyLayersButtonClick(Object sender, EventArgs e)
		{
			// 編集プロセスを中断
			this.CancelDraw();

			// レイヤーをウェイトに適用
			this.projectController.ApplyBlendedWeights();

			// ビープ音
			WinFormsUtils.PlaySoundOnSuccess();
		}
		#endregion

		#region 設定メニュークリックイベント
		/// <summary>
		/// Toggles between menu-only height and the starting height. With a start height of 366 and
		/// a menu height of 26, the first click sets 26; the next click sees 26, which is not
		/// greater than 26, and restores 366.
		/// </summary>
		private void MinimumMenuItemClick(Object sender, EventArgs e)
		{
			// メニューを残して縮小するか元のサイズに戻す
			var size = this.ClientSize;
			var menuHeight = this.BDEFLayerMenuStrip.Size.Height;
			if(size.Height > menuHeight) {
				size.Height = menuHeight;
			}
			else {
				size.Height = this.startSize.Height;
			}
			this.ClientSize = size;
		}
		private void OpenFolderMenuItemClick(Object sender, EventArgs e)
		{
			// Opens the folder containing the model's current path in the host.
			WinFormsUtils.OpenFolderWithExplorer(Path.GetDirectoryName(this.pluginHost.Connector.Pmx.CurrentPath));
		}
		private void OpenModuleFolderMenuItemClick(Object sender, EventArgs e)
		{
			WinFormsUtils.OpenFolderWithExplorer(Path.GetDirectoryName(this.modulePath));
		}
		private void OpenPluginFolderMenuItemClick(Object sender, EventArgs e)
		{
			WinFormsUtils.OpenFolderWithExplorer(this.pluginHost.Connector.System.DefaultPluginFolderPath);
		}
		private void ApplyLayersMenuItemClick(Object sender, EventArgs e)
		{
			this.ApplyLayersButtonClick(sender, e);
		}
		#endregion

		#region ツールメニュークリックイベント
		private void SelectPluginMenuItemClick(Object sender, EventArgs e)
		{
			// The field is passed by ref so the helper can store a newly created form there.
			// BDEFLayerFormFormClosed later closes it.
			WinFormsUtils.CreateAndShowModelessForm<SelectForm>(ref this.selectPluginForm, () => new SelectForm(this.pluginHost), null, this);
		}
		private void AxisPluginMenuItemClick(Object sender, EventArgs e)
		{
			WinFormsUtils.CreateAndShowModelessForm<AxisControllerForm>(ref this.axisPluginForm, () => new AxisControllerForm(this.pluginHost), null, this);
		}
		private void WeightPluginMenuItemClick(Object sender, EventArgs e)
		{
			WinFormsUtils.CreateAndShowModelessForm<WeightToolForm>(ref this.weightPluginForm, () => new WeightToolForm(this.pluginHost), null, this);
		}
		private void NormalPluginMenuItemClick(Object sender, EventArgs e)
		{
			WinFormsUtils.CreateAndShowModelessForm<NormalToolForm>(ref this.normalPluginForm, () => new NormalToolForm(this.pluginHost), null, this);
		}
		#endregion

		#region プロジェクトコントロールイベント
		/// <summary>
		/// Toggles the session. While drawing, it commits and returns to LayerEdit. Otherwise it
		/// starts a draw on the top selected layer and switches to WeightEdit, or does nothing when
		/// no layer is selected.
		/// </summary>
		private void EditButtonClick(Object sender, EventArgs e)
		{
			if(this.projectController.IsDrawing) {
				this.projectController.EndDraw(true);
				this.sceneSource.Value = EditScene.LayerEdit;
			}
			else {
				// SelectTopSelectedLayer runs first, and the start then uses only
				// GetTopSelectedItem even when several rows are selected.
				this.listViewController.SelectTopSelectedLayer();
				var item = this.listViewController.GetTopSelectedItem();
				if(item == null) {
					return;
				}
				this.projectController.StartDraw(item.Value);
				this.sceneSource.Value = EditScene.WeightEdit;
			}
		}
		private void StartOrEndDrawMenuItemClick(Object sender, EventArgs e)
		{
			this.EditButtonClick(sender, e);
		}
		private void CancelEditButtonClick(Object sender, EventArgs e)
		{
			// 編集プロセスを中断
			this.CancelDraw();
		}
		private void CancelDrawMenuItemClick(Object sender, EventArgs e)
		{
			this.CancelEditButtonClick(sender, e);
		}
		#endregion

		#region レイヤーコントロールイベント
		/// <summary>
		/// The parameter named by the sender is applied to every selected layer, not only the top
		/// one. Refresh then redraws the virtual rows.
		/// </summary>
		private void LayerParameterFormChanged(Object sender, EventArgs e)
		{
			// レイヤーパラメータを更新
			this.projectController.UpdateLayers(this.listViewController.GetSelectedIndices(), this.updateLayerParamTable[sender as Control]);
			this.listViewController.Refresh();
		}
		private void LayerListViewSelectedIndexChanged(Object sender, EventArgs e)
		{
			// レイヤーフォームを更新
			this.UpdateLayerForms();
		}
		#endregion

		#region レイヤーリストコンテキストイベント
		/// <summary>
		/// Inserts at the first selected index or, with no selection, at the end. With selection
		/// [2, 5] it uses 2; with no selection and four items it uses 4.
		/// </summary>
		private void AddLayerMenuItemClick(Object sender, EventArgs e)
		{
			var indices = this.listViewController.GetSelectedIndices();
			this.projectController.InsertLayer(indices.Length > 0 ? indices[0] : this.listViewController.ItemCount, this.projectController.CurrentProject.CreateLayer());
		}
		private void AddLayerAtLastMenuItemClick(Object sender, EventArgs e)
		{
			this.projectController.InsertLayer(this.listViewController.ItemCount, this.projectController.CurrentProject.CreateLayer());
		}
		private void DeleteLayerMenuItemClick(Object sender, EventArgs e)
		{
			if(!this.ConfirmDialog(PluginResource.Confirm_DeleteLayers)) {
				return;
			}
			// Removal goes through the list controller, not the project controller, after the user
			// confirms.
			this.listViewController.RemoveByIndices(this.listViewController.GetSelectedIndices());
		}
		private void UpLayerMenuItemClick(Object sender, EventArgs e)
		{
			this.listViewController.MoveUpByIndices(this.listViewController.GetSelectedIndices());
		}
		private void DownLayerMenuItemClick(Object sender, EventArgs e)
		{
			this.listViewController.MoveDownByIndices(this.listViewController.GetSelectedIndices());
		}
		/// <summary>
		/// A negative top index means no selection. The clone of the top selected layer is inserted
		/// at that layer's own index.
		/// </summary>
		private void CloneLayerMenuItemClick(Object sender, EventArgs e)
		{
			var topIndex = this.listViewController.GetTopSelectedIndex();
			if(topIndex < 0) {
				return;
			}
			this.projectController.InsertLayer(topIndex, this.listViewController.ItemList[topIndex].Value.Clone());
		}
		private void AddLayerByBoneMenuItemClick(Object sender, EventArgs e)
		{
			// New layers built from the selected bones are appended after the current last layer.
			this.projectController.InsertLayersBySelectedBones(this.listViewController.ItemCount);
		}
		private void AddBlendedLayerMenuItemClick(Object sender, EventArgs e)
		{
			// The blended layer is built from all selected layers and appended at the end.
			this.projectController.InsertBlendedLayer(this.listViewController.ItemCount, this.GetSelectedLayers());
		}
		private void CopyWeightMenuItemClick(Object sender, EventArgs e)
		{
			var layers = this.GetSelectedLayers();
			if(layers.Length <= 0) {
				return;
			}
			// Only the first selected layer's weights are copied.
			this.projectController.CopyLayerWeights(layers[0]);
		}
		private void PasteWeightMenuItemClick(Object sender, EventArgs e)
		{
			if(!this.projectController.IsEnabledCopiedWeights) {
				return;
			}
			if(!this.ConfirmDialog(PluginResource.Confirm_PasteWeights)) {
				return;
			}
			// The copied weights are pasted into every selected layer after confirmation.
			this.projectController.PasteLayerWeights(this.GetSelectedLayers());
		}
		private void InitializeWeightItemClick(Object sender, EventArgs e)
		{
			if(!this.ConfirmDialog(PluginResource.Confirm_InitializeWeights)) {
				return;
			}
			this.projectController.InitializeWeights(this.GetSelectedLayers());
		}
		#endregion

		#region ウェイトコントロールイベント
		private void SelectAlphaButtonClick(Object sender, EventArgs e)
		{
			// While drawing, selection comes from the weight being drawn; otherwise it comes from
			// the selected layers.
			if(this.projectController.IsDrawing) {
				this.projectController.SelectVertexIndicesInDrawingWeight();
			}
			else {
				this.projectController.SelectVertexIndicesByLayers(this.GetSelectedLayers());
			}
		}
		private void SelectRangeButtonClick(Object sender, EventArgs e)
		{
			// 頂点の選択を試みる
			if(this.projectController.IsDrawing) {
				// While drawing, the draw target's selector layer is used when one exists;
				// otherwise, and whenever not drawing, the whole project range is selected.
				var selectorLayer = this.projectController.GetSelectorLayer(this.projectController.DrawTarget);
				if(selectorLayer != null) {
					this.projectController.SelectVertexIndicesByLayers(new WeightProject.Layer[] { selectorLayer });
				}
				else {
					this.projectController.SelectVertexIndicesInProject();
				}
			}
			else {
				this.projectController.SelectVertexIndicesInProject();
			}
		}
		private void SelectBoneButtonClick(Object sender, EventArgs e)
		{
			// Same split as SelectAlphaButtonClick, but selecting bones instead of vertices.
			if(this.projectController.IsDrawing) {
				this.projectController.SelectBoneIndicesInDrawingWeight();
			}
			else {
				this.projectController.SelectBoneIndicesByLayers(this.GetSelectedLayers());
			}
		}
		#endregion

		#region ボーンボタンクリックイベント
		private void AddBoneNumberMenuItemClick(Object sender, EventArgs e)
		{
			var indices = this.listViewController.GetSelectedIndices();
			// Nothing is selected, so the dialog is never shown.
			if(indices.Length <= 0) {
				return;
			}
			if(this.addBoneForm.ShowDialog(this) == DialogResult.OK) {
				this.projectController.AddBoneIndices(this.addBoneForm.Amount, indices);
				// Reloads the controls from the top selected layer so the bone field shows the
				// shifted indices.
				this.UpdateLayerForms();
			}
		}
		#endregion

		#region UIイベント定義
		/// <summary>
		/// 各UI項目のイベントを登録します。
		/// </summary>
		private void InitializeHandler()
		{
			// Every plain EventHandler is wrapped by CatchException. Closing, closed and popup
			// events use other delegate types, so they get their own wrappers, attached through
			// Invoke.
			var catcher = new Func<EventHandler, EventHandler>(CustomMessageBox.CatchException);
			var close	= CustomMessageBox.CreateClosingHandler;
			var closed	= CustomMessageBox.CreateClosedHandler;
			var popup	= CustomMessageBox.CreatePopupHandler;

			// BDEFLayerForm
			this.Load += catcher(this.OnBlenderFormLoad);
			this.FormClosing += close(this.BDEFLayerFormFormClosing).Invoke;
			this.FormClosed += closed(this.BDEFLayerFormFormClosed).Invoke;

			// BoneNameToolTip
			this.BoneNameToolTip.Popup += popup(this.BoneNameToolTipPopup).Invoke;

			// LayerListView
			this.LayerListView.SelectedIndexChanged += catcher(this.LayerListViewSelectedIndexChanged);

			// WEIGHT GROUP
			this.SelectAlphaButton.Click += catcher(this.SelectAlphaButtonClick);
			this.SelectBoneButton.Click += catcher(this.SelectBoneButtonClick);
			this.SelectRangeButton.Click += catcher(this.SelectRangeButtonClick);

			// PROJECT CONTROL BUTTON
			this.EditButton.Click += catcher(this.EditButtonClick);
			this.CancelEditButton.Click += catcher(this.CancelEditButtonClick);

			// MAIN CONTROL BUTTON
			this.BoneNameUpdateButton.Click += catcher(this.BoneNameUpdateButtonClick);
			this.ConfirmRangeButton.Click += catcher(this.ConfirmRangeButtonClick);
			this.ApplyLayersButton.Click += catcher(this.ApplyLayersButtonClick);

			// FileStripMenuItem
			this.SaveProjectMenuItem.Click += catcher(this.SaveProjectMenuItemClick);
			this.LoadProjectMenuItem.Click += catcher(this.LoadProjectMenuItemClick);
			this.SaveWeightMenuItem.Click += catcher(this.SaveWeightMenuItemClick);
			this.LoadWeightMenuItem.Click += catcher(this.LoadWeightMenuItemClick);
			this.InitializePluginMenuItem.Click += catcher(this.InitializePluginMenuItemClick);
			this.ExitPluginMenuItem.Click += catcher(this.ExitPluginMenuItemClick);

			// SettingStripMenuItem
			this.MinimumMenuItem.Click				+= catcher(this.MinimumMenuItemClick);
			this.OpenFolderMenuItem.Click			+= catcher(this.OpenFolderMenuItemClick);
			this.OpenModuleFolderMenuItem.Click		+= catcher(this.OpenModuleFolderMenuItemClick);
			this.OpenPluginFolderMenuItem.Click		+= catcher(this.OpenPluginFolderMenuItemClick);
			this.StartOrEndDrawMenuItem.Click		+= catcher(this.StartOrEndDrawMenuItemClick);
			this.CancelDrawMenuItem.Click			+= catcher(this.CancelDrawMenuItemClick);
			this.ApplyLayersMenuItem.Click += catcher(this.ApplyLayersMenuItemClick);

			// ToolStripMenuItem
			this.SelectPluginMenuItem.Click		+= catcher(this.SelectPluginMenuItemClick);
			this.WeightPluginMenuItem.Click		+= catcher(this.WeightPluginMenuItemClick);
			this.AxisPluginMenuItem.Click		+= catcher(this.AxisPluginMenuItemClick);
			this.NormalPluginMenuItem.Click		+= catcher(this.NormalPluginMenuItemClick);

			// LayerListMenuStrip
			this.LayerListMenuStrip.Opened				+= catcher(this.LayerListMenuStripOpened);
			this.AddLayerMenuItem.Click					+= catcher(this.AddLayerMenuItemClick);
			this.AddLayerAtLastMenuItem.Click			+= catcher(this.AddLayerAtLastMenuItemClick);
			this.CloneLayerMenuItem.Click				+= catcher(this.CloneLayerMenuItemClick);
			this.AddLayerByBoneMenuItem.Click			+= catcher(this.AddLayerByBoneMenuItemClick);
			this.AddBlendedLayerMenuItem.Click			+= catcher(this.AddBlendedLayerMenuItemClick);
			this.DeleteLayerMenuItem.Click				+= catcher(this.DeleteLayerMenuItemClick);
			this.CopyWeightMenuItem.Click				+= catcher(this.CopyWeightMenuItemClick);
			this.PasteWeightMenuItem.Click				+= catcher(this.PasteWeightMenuItemClick);
			this.InitializeWeightItem.Click				+= catcher(this.InitializeWeightItemClick);
			this.UpLayerMenuItem.Click					+= catcher(this.UpLayerMenuItemClick);
			this.DownLayerMenuItem.Click				+= catcher(this.DownLayerMenuItemClick);
			this.AddBoneNumberMenuItem.Click			+= catcher(this.AddBoneNumberMenuItemClick);
		}
		#endregion
	}
}
