/*
 * Implements the per-type button handlers, each computing an index array through utilitySelector
 * and handing it to UpdateSelectionAndView, which applies it with a mode and refreshes the main
 * view. Three paths feed that method: ReverseSelectRangeEvent inverts a type's selection,
 * ReverseSelectRangeByNameEvent mirrors bones, bodies or joints by name, and UpdateSelectionEvent
 * runs any other query given as a callback. Handlers on the first two paths read the modifier keys
 * before the query runs, while UpdateSelectionEvent callers pass SelectMode.None and let the keys
 * be read afterwards.
 */
using System;
using System.Windows.Forms;

using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PluginForms.SubSelector.Plugin;
using BDEFLayerPlugin2.SystemUtils.Forms;

namespace BDEFLayerPlugin2.PluginForms.SubSelector
{
    public partial class SelectForm : Form
    {
        /// <summary>
        /// SelectMode.None means "decide from the keyboard now"; any other mode is used as given.
        /// The selection update and the view refresh run unconditionally, even when indices is
        /// empty.
        /// </summary>
        private void UpdateSelectionAndView(PmxObject type, SelectMode mode, int[] indices)
        {
            mode = mode == SelectMode.None ? this.GetSelectModeFromKey() : mode;

            this.utilitySelector.UpdateSelection(type, mode, indices);
            this.utilitySelector.UpdateView(ViewFlag.Main, 0);
        }

        /// <summary>
        /// The whole inverted index set for the type is applied with mode, so holding Ctrl, for
        /// example, applies it as Difference rather than replacing the selection.
        /// </summary>
        private void ReverseSelectRangeEvent(PmxObject type, SelectMode mode)
        {
            UpdateSelectionAndView(
                type,
                mode,
                this.utilitySelector.GetReversedSelectIndices(type, null)
            );
        }

        /// <summary>
        /// The current selection of the same type is the input, so with nothing of that type
        /// selected the query starts from an empty array; language picks whether Japanese or
        /// English names are matched.
        /// </summary>
        private void ReverseSelectRangeByNameEvent(PmxObject type, SelectMode mode, Language language)
        {
            UpdateSelectionAndView(
                type,
                mode,
                this.utilitySelector.GetReversedSelectIndicesByName(
                    type,
                    language,
                    this.utilitySelector.GetSelectedIndices(type),
                    null
                )
            );
        }

        /// <summary>
        /// callback() is evaluated as an argument before UpdateSelectionAndView runs, so with
        /// SelectMode.None the modifier keys are read only after the query finishes; for the slower
        /// queries the keys held at the end are what count.
        /// </summary>
        private void UpdateSelectionEvent(PmxObject type, SelectMode mode, Func<int[]> callback)
        {
            UpdateSelectionAndView(
                type,
                mode,
                callback()
            );
        }

        private void ReverseSelectedVertexButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeEvent(PmxObject.Vertex, this.GetSelectModeFromKey());
        }

        private void SelectSDEFVertexButtonClick(object sender, EventArgs e)
        {
            // These three queries take no arguments and so do not depend on any current selection,
            // unlike the ones further down.
            UpdateSelectionEvent(PmxObject.Vertex, SelectMode.None, this.utilitySelector.GetSdefVertexIndices);
        }

        private void SelectQDEFVertexButtonClick(object sender, EventArgs e)
        {
            // Reachable only through an enabled button, which the constructor allows solely for
            // PmxEditor.
            UpdateSelectionEvent(PmxObject.Vertex, SelectMode.None, this.utilitySelector.GetQdefVertexIndices);
        }

        private void SelectBDEF4VertexButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Vertex, SelectMode.None, this.utilitySelector.GetBdef4VertexIndices);
        }

        private void FilterByOverlapVertexButtonClick(object sender, EventArgs e)
        {
            // Narrows from the currently selected vertices; the same 0.001f constant is passed
            // here and to the mirror query below.
            UpdateSelectionEvent(PmxObject.Vertex, SelectMode.None, () => this.utilitySelector.GetOverlappedVertexIndices(
                this.utilitySelector.GetSelectedIndices(PmxObject.Vertex), 0.001f
            ));
        }

        private void MirrorSelectedVertexButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Vertex, SelectMode.None, () => this.utilitySelector.GetMirroredVertexIndices(
                this.utilitySelector.GetSelectedIndices(PmxObject.Vertex), 0.001f
            ));
        }

        private void SelectVertexFromBoneButtonClick(object sender, EventArgs e)
        {
            // A cross-type query: the current bone selection is the input and the result is
            // applied to the vertex selection.
            UpdateSelectionEvent(PmxObject.Vertex, SelectMode.None, () => this.utilitySelector.GetVertexIndicesByBone(
                this.utilitySelector.GetSelectedIndices(PmxObject.Bone)
            ));
        }

        private void ReverseSelectedFaceButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeEvent(PmxObject.Face, this.GetSelectModeFromKey());
        }

        private void ReverseSelectedBoneButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeEvent(PmxObject.Bone, this.GetSelectModeFromKey());
        }

        private void SelectBoneByVertexButtonClick(object sender, EventArgs e)
        {
            // The reverse direction of the vertex-from-bone button: selected vertices in, bone
            // indices out.
            UpdateSelectionEvent(PmxObject.Bone, SelectMode.None, () => this.utilitySelector.GetBoneIndicesByVertex(
                this.utilitySelector.GetSelectedIndices(PmxObject.Vertex)
            ));
        }

        private void SelectBoneByBodyButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Bone, SelectMode.None, () => this.utilitySelector.GetBoneIndicesByBody(
                this.utilitySelector.GetSelectedIndices(PmxObject.Body)
            ));
        }

        private void SelectChildBoneButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Bone, SelectMode.None, () => this.utilitySelector.GetChildBoneIndices(
                this.utilitySelector.GetSelectedIndices(PmxObject.Bone)
            ));
        }

        private void SelectAppendParentBoneButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Bone, SelectMode.None, () => this.utilitySelector.GetAppendParentBoneIndices(
                this.utilitySelector.GetSelectedIndices(PmxObject.Bone)
            ));
        }

        private void SelectAppendChildBoneButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Bone, SelectMode.None, () => this.utilitySelector.GetAppendChildBoneIndices(
                this.utilitySelector.GetSelectedIndices(PmxObject.Bone)
            ));
        }

        private void SelectIKLinkBoneButtonClick(object sender, EventArgs e)
        {
            // Selected bones are the input and the result goes back to the bone selection with the
            // mode read from the keys.
            UpdateSelectionEvent(PmxObject.Bone, SelectMode.None, () => this.utilitySelector.GetIndicesLinkedOrTargetedBone(
                this.utilitySelector.GetSelectedIndices(PmxObject.Bone)
            ));
        }

        private void SelectMirroredBoneUsingJpButtonClick(object sender, EventArgs e)
        {
            // Japanese and English mirroring differ only in the Language value; the same pair
            // exists for bodies and joints below.
            ReverseSelectRangeByNameEvent(PmxObject.Bone, this.GetSelectModeFromKey(), Language.Japanese);
        }

        private void SelectMirroredBoneUsingEngButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeByNameEvent(PmxObject.Bone, this.GetSelectModeFromKey(), Language.English);
        }

        private void ReverseSelectedBodyButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeEvent(PmxObject.Body, this.GetSelectModeFromKey());
        }

        private void SelectBodyByBoneButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Body, SelectMode.None, () => this.utilitySelector.GetBodyIndicesByBone(
                this.utilitySelector.GetSelectedIndices(PmxObject.Bone)
            ));
        }

        private void SelectBodyByJointButtonClick(object sender, EventArgs e)
        {
            UpdateSelectionEvent(PmxObject.Body, SelectMode.None, () => this.utilitySelector.GetBodyIndicesByJoint(
                this.utilitySelector.GetSelectedIndices(PmxObject.Joint)
            ));
        }

        private void SelectBodyByBodyButtonClick(object sender, EventArgs e)
        {
            // Both source and target are bodies: the current body selection is the input and the
            // result is applied back to bodies.
            UpdateSelectionEvent(PmxObject.Body, SelectMode.None, () => this.utilitySelector.GetBodyIndicesByCollidableBody(
                this.utilitySelector.GetSelectedIndices(PmxObject.Body)
            ));
        }

        private void SelectMirroredBodyUsingJpButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeByNameEvent(PmxObject.Body, this.GetSelectModeFromKey(), Language.Japanese);
        }

        private void SelectMirroredBodyUsingEngButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeByNameEvent(PmxObject.Body, this.GetSelectModeFromKey(), Language.English);
        }

        private void ReverseSelectedJointButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeEvent(PmxObject.Joint, this.GetSelectModeFromKey());
        }

        private void SelectJointByBodyButtonClick(object sender, EventArgs e)
        {
            // Selected bodies in, joint indices out; besides inversion and name mirroring, this is
            // the only joint query on the page.
            UpdateSelectionEvent(PmxObject.Joint, SelectMode.None, () => this.utilitySelector.GetJointIndicesByBody(
                this.utilitySelector.GetSelectedIndices(PmxObject.Body)
            ));
        }

        private void SelectMirroredJointUsingJpButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeByNameEvent(PmxObject.Joint, this.GetSelectModeFromKey(), Language.Japanese);
        }

        private void SelectMirroredJointUsingEngButtonClick(object sender, EventArgs e)
        {
            ReverseSelectRangeByNameEvent(PmxObject.Joint, this.GetSelectModeFromKey(), Language.English);
        }
    }
}
