/*
 * Dialog for loading vertex weights from an XML file onto the selected vertices, and the entry
 * point for saving them. SaveWeights asks for a path and writes the selection through the plugin.
 * LoadWeights asks for a file, then shows this form modally. The Apply handler reads the match
 * options, builds a position converter and calls LoadVertex with the path that fileDialog kept
 * from LoadWeights. It then reports the load counts and refreshes the view.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Concurrent;
using SysIO = System.IO;
using PEPlugin;
using PEPlugin.View;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.Vmd;
using PEPlugin.Vme;
using PEPlugin.SDX;

using BDEFLayerPlugin2;
using BDEFLayerPlugin2.PEUtils;

using BDEFLayerPlugin2.SystemUtils;
using BDEFLayerPlugin2.SystemUtils.Forms;

using BDEFLayerPlugin2.PluginForms.WeightTool.Plugin;
using WeightsAndXMLConverter = BDEFLayerPlugin2.PluginForms.XMLConverter.Plugin.WeightsAndXMLConverter;

using CollectionUtils = BDEFLayerPlugin2.CollectionsUtils;

namespace BDEFLayerPlugin2.PluginForms.XMLConverter
{
	public class XMLConvertForm : Form
	{
		private WeightsAndXMLConverter plugin;
		/// <summary>
		/// Holds the chosen path between LoadWeights and the Apply click, which reads it through
		/// FullPath.
		/// </summary>
		private CustomFileDialog fileDialog;
		/// <summary>
		/// Keyed by label: GetValues(label) returns the values of the text boxes listed with that
		/// label.
		/// </summary>
		private TextControlGroupOfGroup textGroup;
		private ButtonGroup<WeightsAndXMLConverter.VertexConditions> vertexButtonGroup;
		private ButtonGroup<WeightsAndXMLConverter.BoneConditions> boneButtonGroup;

		#region Generated

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox VertexGroupBox;
		private System.Windows.Forms.RadioButton VertexPositionRadioButton;
		private System.Windows.Forms.RadioButton VertexIndexRadioButton;
		private System.Windows.Forms.GroupBox ConditionsGroupBox;
		private System.Windows.Forms.TextBox ExpansionZTextBox;
		private System.Windows.Forms.TextBox ExpansionYTextBox;
		private System.Windows.Forms.TextBox ExpansionXTextBox;
		private System.Windows.Forms.TextBox OffsetZTextBox;
		private System.Windows.Forms.TextBox OffsetYTextBox;
		private System.Windows.Forms.TextBox OffsetXTextBox;
		private System.Windows.Forms.Label ExpansionLabel;
		private System.Windows.Forms.Label OffsetLabel;
		private System.Windows.Forms.GroupBox BoneGroupBox;
		private System.Windows.Forms.RadioButton BoneNameERadioButton;
		private System.Windows.Forms.RadioButton BoneNameRadioButton;
		private System.Windows.Forms.RadioButton BoneIndexRadioButton;
		private System.Windows.Forms.Button CancelButtonControl;
		private System.Windows.Forms.Button ApplyButtonControl;
		private System.Windows.Forms.Label DistanceLabel;
		private System.Windows.Forms.Label CaptionLabel;
		private System.Windows.Forms.Panel ExpansionPanel;
		private System.Windows.Forms.Panel OffsetPanel;
		private System.Windows.Forms.TextBox DistanceTextBox;

		#endregion

		public XMLConvertForm(IPEPluginHost host)
		{
			InitializeComponent();
			// Runs after InitializeComponent because it subscribes to ApplyButtonControl, which
			// must exist first.
			InitializeHandler();
			
			this.plugin = new WeightsAndXMLConverter(host);
			this.fileDialog = new CustomFileDialog();
			this.textGroup = new TextControlGroupOfGroup()
			{
				{ ExpansionLabel, ExpansionXTextBox, ExpansionYTextBox, ExpansionZTextBox },
				{ OffsetLabel, OffsetXTextBox, OffsetYTextBox, OffsetZTextBox },
				{ DistanceLabel, DistanceTextBox }
			};
			this.vertexButtonGroup = new ButtonGroup<WeightsAndXMLConverter.VertexConditions>(control => ((RadioButton)control).Checked)
			{
				{ VertexIndexRadioButton, WeightsAndXMLConverter.VertexConditions.Index },
				{ VertexPositionRadioButton, WeightsAndXMLConverter.VertexConditions.Position }
			};
			this.boneButtonGroup = new ButtonGroup<WeightsAndXMLConverter.BoneConditions>(control => ((RadioButton)control).Checked)
			{
				{ BoneIndexRadioButton, WeightsAndXMLConverter.BoneConditions.Index },
				{ BoneNameRadioButton, WeightsAndXMLConverter.BoneConditions.Name },
				{ BoneNameERadioButton, WeightsAndXMLConverter.BoneConditions.NameE }
			};
			
			fileDialog.Filter = PluginResource.XMLFileFilter;
			// Ties the scale, offset and distance boxes to the position radio button, so they can
			// be edited only when vertices are matched by position; Never keeps the binding from
			// writing back to the button.
			ConditionsGroupBox.DataBindings.Add("Enabled", VertexPositionRadioButton, "Checked", false, DataSourceUpdateMode.Never);
		}

		public void SaveWeights()
		{
			// The selection check comes first, so with no vertex selected no file dialog opens.
			var targetIndices = plugin.GetSelectedIndicesOrException(PmxObject.Vertex, PluginResource.Error_NoVertexSelected);
			var filePath = fileDialog.OpenSaveDialog();
			// A null path means the dialog was cancelled, and nothing is saved.
			if (filePath != null)
				plugin.SaveVertices(filePath, targetIndices);
		}
		
		public void LoadWeights(Form owner = null)
		{
			var targetIndices = plugin.GetSelectedIndicesOrException(PmxObject.Vertex, PluginResource.Error_NoVertexSelected);			
			var filePath = fileDialog.OpenLoadDialog();
			// The dialog does not load anything itself; loading happens on Apply, using the path
			// fileDialog now holds.
			if (filePath != null)
				ShowDialog(owner);
		}

		void ApplyButtonControlClick(object sender, EventArgs e)
		{
			// Apply's DialogResult is OK, which would close the form on every click; resetting it
			// keeps the form open unless some vertex changes.
			this.DialogResult = DialogResult.None;

			var targetIndices = plugin.GetSelectedIndicesOrException(PmxObject.Vertex, PluginResource.Error_NoVertexSelected);

			var offset = new V3();
			var expansion = new V3();
			offset.FromArray(textGroup.GetValues(OffsetLabel));
			expansion.FromArray(textGroup.GetValues(ExpansionLabel));
			// Only the first value is used, since the distance group has a single text box.
			var distance = textGroup.GetValues(DistanceLabel)[0];

			var vertexButton = vertexButtonGroup.FirstOrDefault();
			var boneButton = boneButtonGroup.FirstOrDefault();

			// Scales before offsetting, so the offset is not scaled: on one axis, scale 2 and
			// offset 1 turn 3 into 7, whereas offsetting first would give 8. The caption says this
			// is applied to the XML-side vertices.
			Action<IPXVertex> converter = vertex => { vertex.Position = (vertex.Position * expansion) + offset; };
			var result = plugin.LoadVertex(fileDialog.FullPath,
				targetIndices, distance, converter, vertexButton, boneButton);
			
			var message = string.Format(PluginResource.Message_LoadWeightsResult,
				result.XmlBoneLoadFailedCount,
				result.XmlVertexLoadFailedCount,
				result.XmlWeightLoadFailedCount,
				result.TargetVertexCount,
				result.ChangedIndices.Length);

			CustomMessageBox.ShowDialog(message, "", CustomDialogType.Information);
			
			// When nothing changed, the view is not refreshed and the form stays open so the
			// options can be adjusted.
			if (result.ChangedIndices.Length > 0)
			{
				plugin.UpdateView(ViewFlag.OnChangeWeights);
				this.DialogResult = DialogResult.OK;
			}
		}

		#region Generated

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Defaults are matching by index for both vertex and bone, scale 1, offset 0 and distance
		/// 0.001.
		/// </summary>
		private void InitializeComponent()
		{
			this.VertexGroupBox = new System.Windows.Forms.GroupBox();
			this.VertexPositionRadioButton = new System.Windows.Forms.RadioButton();
			this.VertexIndexRadioButton = new System.Windows.Forms.RadioButton();
			this.ConditionsGroupBox = new System.Windows.Forms.GroupBox();
			this.OffsetPanel = new System.Windows.Forms.Panel();
			this.OffsetXTextBox = new System.Windows.Forms.TextBox();
			this.OffsetZTextBox = new System.Windows.Forms.TextBox();
			this.OffsetYTextBox = new System.Windows.Forms.TextBox();
			this.ExpansionPanel = new System.Windows.Forms.Panel();
			this.ExpansionXTextBox = new System.Windows.Forms.TextBox();
			this.ExpansionZTextBox = new System.Windows.Forms.TextBox();
			this.ExpansionYTextBox = new System.Windows.Forms.TextBox();
			this.CaptionLabel = new System.Windows.Forms.Label();
			this.DistanceTextBox = new System.Windows.Forms.TextBox();
			this.DistanceLabel = new System.Windows.Forms.Label();
			this.ExpansionLabel = new System.Windows.Forms.Label();
			this.OffsetLabel = new System.Windows.Forms.Label();
			this.BoneGroupBox = new System.Windows.Forms.GroupBox();
			this.BoneNameERadioButton = new System.Windows.Forms.RadioButton();
			this.BoneNameRadioButton = new System.Windows.Forms.RadioButton();
			this.BoneIndexRadioButton = new System.Windows.Forms.RadioButton();
			this.CancelButtonControl = new System.Windows.Forms.Button();
			this.ApplyButtonControl = new System.Windows.Forms.Button();
			this.VertexGroupBox.SuspendLayout();
			this.ConditionsGroupBox.SuspendLayout();
			this.OffsetPanel.SuspendLayout();
			this.ExpansionPanel.SuspendLayout();
			this.BoneGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// VertexGroupBox
			// 
			this.VertexGroupBox.Controls.Add(this.VertexPositionRadioButton);
			this.VertexGroupBox.Controls.Add(this.VertexIndexRadioButton);
			this.VertexGroupBox.Location = new System.Drawing.Point(12, 12);
			this.VertexGroupBox.Name = "VertexGroupBox";
			this.VertexGroupBox.Size = new System.Drawing.Size(91, 100);
			this.VertexGroupBox.TabIndex = 0;
			this.VertexGroupBox.TabStop = false;
			this.VertexGroupBox.Text = "頂点";
			// 
			// VertexPositionRadioButton
			// 
			this.VertexPositionRadioButton.Location = new System.Drawing.Point(12, 44);
			this.VertexPositionRadioButton.Name = "VertexPositionRadioButton";
			this.VertexPositionRadioButton.Size = new System.Drawing.Size(73, 20);
			this.VertexPositionRadioButton.TabIndex = 1;
			this.VertexPositionRadioButton.Text = "座標";
			this.VertexPositionRadioButton.UseVisualStyleBackColor = true;
			// 
			// VertexIndexRadioButton
			// 
			this.VertexIndexRadioButton.Checked = true;
			this.VertexIndexRadioButton.Location = new System.Drawing.Point(12, 18);
			this.VertexIndexRadioButton.Name = "VertexIndexRadioButton";
			this.VertexIndexRadioButton.Size = new System.Drawing.Size(73, 20);
			this.VertexIndexRadioButton.TabIndex = 0;
			this.VertexIndexRadioButton.TabStop = true;
			this.VertexIndexRadioButton.Text = "番号";
			this.VertexIndexRadioButton.UseVisualStyleBackColor = true;
			// 
			// ConditionsGroupBox
			// 
			this.ConditionsGroupBox.Controls.Add(this.OffsetPanel);
			this.ConditionsGroupBox.Controls.Add(this.ExpansionPanel);
			this.ConditionsGroupBox.Controls.Add(this.CaptionLabel);
			this.ConditionsGroupBox.Controls.Add(this.DistanceTextBox);
			this.ConditionsGroupBox.Controls.Add(this.DistanceLabel);
			this.ConditionsGroupBox.Controls.Add(this.ExpansionLabel);
			this.ConditionsGroupBox.Controls.Add(this.OffsetLabel);
			this.ConditionsGroupBox.Location = new System.Drawing.Point(12, 118);
			this.ConditionsGroupBox.Name = "ConditionsGroupBox";
			this.ConditionsGroupBox.Size = new System.Drawing.Size(210, 136);
			this.ConditionsGroupBox.TabIndex = 2;
			this.ConditionsGroupBox.TabStop = false;
			this.ConditionsGroupBox.Text = "判定";
			// 
			// OffsetPanel
			// 
			this.OffsetPanel.Controls.Add(this.OffsetXTextBox);
			this.OffsetPanel.Controls.Add(this.OffsetZTextBox);
			this.OffsetPanel.Controls.Add(this.OffsetYTextBox);
			this.OffsetPanel.Location = new System.Drawing.Point(73, 46);
			this.OffsetPanel.Name = "OffsetPanel";
			this.OffsetPanel.Size = new System.Drawing.Size(131, 19);
			this.OffsetPanel.TabIndex = 3;
			// 
			// OffsetXTextBox
			// 
			this.OffsetXTextBox.Location = new System.Drawing.Point(0, 0);
			this.OffsetXTextBox.Name = "OffsetXTextBox";
			this.OffsetXTextBox.Size = new System.Drawing.Size(36, 19);
			this.OffsetXTextBox.TabIndex = 0;
			this.OffsetXTextBox.Text = "0";
			this.OffsetXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OffsetZTextBox
			// 
			this.OffsetZTextBox.Location = new System.Drawing.Point(84, 0);
			this.OffsetZTextBox.Name = "OffsetZTextBox";
			this.OffsetZTextBox.Size = new System.Drawing.Size(36, 19);
			this.OffsetZTextBox.TabIndex = 2;
			this.OffsetZTextBox.Text = "0";
			this.OffsetZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OffsetYTextBox
			// 
			this.OffsetYTextBox.Location = new System.Drawing.Point(42, 0);
			this.OffsetYTextBox.Name = "OffsetYTextBox";
			this.OffsetYTextBox.Size = new System.Drawing.Size(36, 19);
			this.OffsetYTextBox.TabIndex = 1;
			this.OffsetYTextBox.Text = "0";
			this.OffsetYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// ExpansionPanel
			//
			this.ExpansionPanel.Controls.Add(this.ExpansionXTextBox);
			this.ExpansionPanel.Controls.Add(this.ExpansionZTextBox);
			this.ExpansionPanel.Controls.Add(this.ExpansionYTextBox);
			this.ExpansionPanel.Location = new System.Drawing.Point(73, 19);
			this.ExpansionPanel.Name = "ExpansionPanel";
			this.ExpansionPanel.Size = new System.Drawing.Size(131, 20);
			this.ExpansionPanel.TabIndex = 1;
			//
			// ExpansionXTextBox
			//
			this.ExpansionXTextBox.Location = new System.Drawing.Point(0, 0);
			this.ExpansionXTextBox.Name = "ExpansionXTextBox";
			this.ExpansionXTextBox.Size = new System.Drawing.Size(36, 19);
			this.ExpansionXTextBox.TabIndex = 0;
			this.ExpansionXTextBox.Text = "1";
			this.ExpansionXTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// ExpansionZTextBox
			//
			this.ExpansionZTextBox.Location = new System.Drawing.Point(84, 0);
			this.ExpansionZTextBox.Name = "ExpansionZTextBox";
			this.ExpansionZTextBox.Size = new System.Drawing.Size(36, 19);
			this.ExpansionZTextBox.TabIndex = 2;
			this.ExpansionZTextBox.Text = "1";
			this.ExpansionZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// ExpansionYTextBox
			//
			this.ExpansionYTextBox.Location = new System.Drawing.Point(42, 0);
			this.ExpansionYTextBox.Name = "ExpansionYTextBox";
			this.ExpansionYTextBox.Size = new System.Drawing.Size(36, 19);
			this.ExpansionYTextBox.TabIndex = 1;
			this.ExpansionYTextBox.Text = "1";
			this.ExpansionYTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// CaptionLabel
			//
			this.CaptionLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.CaptionLabel.Font = new System.Drawing.Font("MS UI Gothic", 8F);
			this.CaptionLabel.Location = new System.Drawing.Point(6, 96);
			this.CaptionLabel.Margin = new System.Windows.Forms.Padding(3);
			this.CaptionLabel.Name = "CaptionLabel";
			this.CaptionLabel.Padding = new System.Windows.Forms.Padding(2);
			this.CaptionLabel.Size = new System.Drawing.Size(198, 32);
			this.CaptionLabel.TabIndex = 6;
			this.CaptionLabel.Text = "XML側の頂点を原点を基準に拡大し、移動させて判定を行います。";
			//
			// DistanceTextBox
			//
			this.DistanceTextBox.Location = new System.Drawing.Point(125, 71);
			this.DistanceTextBox.Name = "DistanceTextBox";
			this.DistanceTextBox.Size = new System.Drawing.Size(68, 19);
			this.DistanceTextBox.TabIndex = 5;
			this.DistanceTextBox.Text = "0.001";
			this.DistanceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// DistanceLabel
			//
			this.DistanceLabel.Location = new System.Drawing.Point(6, 70);
			this.DistanceLabel.Margin = new System.Windows.Forms.Padding(3);
			this.DistanceLabel.Name = "DistanceLabel";
			this.DistanceLabel.Size = new System.Drawing.Size(61, 20);
			this.DistanceLabel.TabIndex = 4;
			this.DistanceLabel.Text = "距離 :";
			this.DistanceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// ExpansionLabel
			//
			this.ExpansionLabel.Location = new System.Drawing.Point(6, 19);
			this.ExpansionLabel.Margin = new System.Windows.Forms.Padding(3);
			this.ExpansionLabel.Name = "ExpansionLabel";
			this.ExpansionLabel.Size = new System.Drawing.Size(61, 20);
			this.ExpansionLabel.TabIndex = 0;
			this.ExpansionLabel.Text = "拡大 :";
			this.ExpansionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// OffsetLabel
			//
			this.OffsetLabel.Location = new System.Drawing.Point(6, 44);
			this.OffsetLabel.Margin = new System.Windows.Forms.Padding(3);
			this.OffsetLabel.Name = "OffsetLabel";
			this.OffsetLabel.Size = new System.Drawing.Size(61, 20);
			this.OffsetLabel.TabIndex = 2;
			this.OffsetLabel.Text = "移動 :";
			this.OffsetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BoneGroupBox
			// 
			this.BoneGroupBox.Controls.Add(this.BoneNameERadioButton);
			this.BoneGroupBox.Controls.Add(this.BoneNameRadioButton);
			this.BoneGroupBox.Controls.Add(this.BoneIndexRadioButton);
			this.BoneGroupBox.Location = new System.Drawing.Point(109, 12);
			this.BoneGroupBox.Name = "BoneGroupBox";
			this.BoneGroupBox.Size = new System.Drawing.Size(113, 100);
			this.BoneGroupBox.TabIndex = 1;
			this.BoneGroupBox.TabStop = false;
			this.BoneGroupBox.Text = "ボーン";
			// 
			// BoneNameERadioButton
			// 
			this.BoneNameERadioButton.Location = new System.Drawing.Point(12, 70);
			this.BoneNameERadioButton.Name = "BoneNameERadioButton";
			this.BoneNameERadioButton.Size = new System.Drawing.Size(95, 20);
			this.BoneNameERadioButton.TabIndex = 2;
			this.BoneNameERadioButton.Text = "英語名";
			this.BoneNameERadioButton.UseVisualStyleBackColor = true;
			// 
			// BoneNameRadioButton
			// 
			this.BoneNameRadioButton.Location = new System.Drawing.Point(12, 44);
			this.BoneNameRadioButton.Name = "BoneNameRadioButton";
			this.BoneNameRadioButton.Size = new System.Drawing.Size(95, 20);
			this.BoneNameRadioButton.TabIndex = 1;
			this.BoneNameRadioButton.Text = "日本語名";
			this.BoneNameRadioButton.UseVisualStyleBackColor = true;
			// 
			// BoneIndexRadioButton
			// 
			this.BoneIndexRadioButton.Checked = true;
			this.BoneIndexRadioButton.Location = new System.Drawing.Point(12, 18);
			this.BoneIndexRadioButton.Name = "BoneIndexRadioButton";
			this.BoneIndexRadioButton.Size = new System.Drawing.Size(95, 20);
			this.BoneIndexRadioButton.TabIndex = 0;
			this.BoneIndexRadioButton.TabStop = true;
			this.BoneIndexRadioButton.Text = "番号";
			this.BoneIndexRadioButton.UseVisualStyleBackColor = true;
			// 
			// CancelButtonControl
			// 
			this.CancelButtonControl.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButtonControl.Location = new System.Drawing.Point(131, 260);
			this.CancelButtonControl.Name = "CancelButtonControl";
			this.CancelButtonControl.Size = new System.Drawing.Size(91, 32);
			this.CancelButtonControl.TabIndex = 3;
			this.CancelButtonControl.Text = "キャンセル(&C)";
			this.CancelButtonControl.UseVisualStyleBackColor = true;
			// 
			// ApplyButtonControl
			// 
			this.ApplyButtonControl.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ApplyButtonControl.Location = new System.Drawing.Point(34, 260);
			this.ApplyButtonControl.Name = "ApplyButtonControl";
			this.ApplyButtonControl.Size = new System.Drawing.Size(91, 32);
			this.ApplyButtonControl.TabIndex = 4;
			this.ApplyButtonControl.Text = "実行(&E)";
			this.ApplyButtonControl.UseVisualStyleBackColor = true;
			this.AcceptButton = this.ApplyButtonControl;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelButtonControl;
			this.ClientSize = new System.Drawing.Size(234, 299);
			this.Controls.Add(this.ApplyButtonControl);
			this.Controls.Add(this.CancelButtonControl);
			this.Controls.Add(this.BoneGroupBox);
			this.Controls.Add(this.ConditionsGroupBox);
			this.Controls.Add(this.VertexGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XMLConvertForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ウェイトを読み込む";
			this.VertexGroupBox.ResumeLayout(false);
			this.ConditionsGroupBox.ResumeLayout(false);
			this.ConditionsGroupBox.PerformLayout();
			this.OffsetPanel.ResumeLayout(false);
			this.OffsetPanel.PerformLayout();
			this.ExpansionPanel.ResumeLayout(false);
			this.ExpansionPanel.PerformLayout();
			this.BoneGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		void InitializeHandler()
		{
			// Click is subscribed only through the wrapper from CustomMessageBox.CatchException,
			// not directly.
			Func<EventHandler, EventHandler> catcher = CustomMessageBox.CatchException;
			ApplyButtonControl.Click += catcher(ApplyButtonControlClick);
		}

		#endregion
	}
}
