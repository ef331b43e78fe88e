/*
 * Hosts a selection-helper window with two halves. Per-type buttons compute new vertex, face,
 * bone, body or joint selections through a UtilitySelector. A list of saved groups is kept through
 * a GroupSelector, and both selectors are built from the same plugin host in the constructor.
 * Saved groups sit in a BindingList bound to the list box, so adding to or removing from it is
 * what the list shows. List handlers turn the highlighted entries back into groups and apply them
 * with a mode taken from the held modifier keys or fixed by the menu item, and every handler is
 * attached through CatchException.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;

using BDEFLayerPlugin2.CollectionsUtils;
using BDEFLayerPlugin2.PEUtils;
using BDEFLayerPlugin2.PluginForms.SubSelector.Plugin;
using BDEFLayerPlugin2.SystemUtils.Forms;

namespace BDEFLayerPlugin2.PluginForms.SubSelector
{
    public partial class SelectForm : Form
    {
        /// <summary>
        /// Used to save groups for chosen object types and to restore them, while the clipboard
        /// calls go through GroupSelector's static members instead.
        /// </summary>
        private GroupSelector groupSelector;
        /// <summary>
        /// Backs every per-type button; its Editor value also decides in the constructor whether
        /// the QDEF button is usable.
        /// </summary>
        private UtilitySelector utilitySelector;

        /// <summary>
        /// Backing store of SelectionListBox: a list box index is an index into this list, which
        /// GetSelectedSelectionItems and DeleteMenuItemClick both rely on.
        /// </summary>
        private BindingList<SelectionListItem> selectionDataSet;

        public SelectForm(PEPlugin.IPEPluginHost host) : base()
        {
            // The controls must exist before InitializeHandler subscribes to their events, so
            // these two calls cannot swap places.
            InitializeComponent();
            InitializeHandler();

            this.groupSelector = new GroupSelector(host);
            this.utilitySelector = new UtilitySelector(host);

            this.selectionDataSet = new BindingList<SelectionListItem>();
            // DisplayMember and ValueMember name the Display and Value properties of
            // SelectionListItem; renaming either property silently breaks the list text or values.
            this.SelectionListBox.DataSource = this.selectionDataSet;
            this.SelectionListBox.DisplayMember = "Display";
            this.SelectionListBox.ValueMember = "Value";

            // The QDEF button stays enabled only when the host reports PmxEditor; for any other
            // editor value it is greyed out for the form's lifetime.
            this.SelectQDEFVertexButton.Enabled = this.utilitySelector.Editor == EditorType.PmxEditor;
        }

        /// <summary>
        /// Reads the modifier keys at call time, not at mouse-down, and the test order matters:
        /// Shift+Alt must be checked before Shift alone or Intersection could never be returned.
        /// Shift+Ctrl yields Union because Shift wins, Ctrl+Alt yields Difference, and Alt alone
        /// falls through to Normal.
        /// </summary>
        private SelectMode GetSelectModeFromKey()
        {
            var isShift = (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
            var isCtrl = (Control.ModifierKeys & Keys.Control) == Keys.Control;
            var isAlt = (Control.ModifierKeys & Keys.Alt) == Keys.Alt;

            if (isShift && isAlt) return SelectMode.Intersection;
            if (isShift) return SelectMode.Union;
            if (isCtrl) return SelectMode.Difference;
            return SelectMode.Normal;
        }

        /// <summary>
        /// The main view is refreshed only when UpdateSelectionFromItem returns true; a false
        /// result leaves the view untouched.
        /// </summary>
        private void RestoreSelectedSelectionsEvent(SelectMode mode)
        {
            if (this.groupSelector.UpdateSelectionFromItem(mode, this.GetSelectedSelectionItems()))
            {
                this.groupSelector.UpdateView(ViewFlag.Main, 0);
            }
        }

        /// <summary>
        /// Appends one list entry per group returned for the given types; passing several types, as
        /// the save-all item does, can add several entries in one call.
        /// </summary>
        private void AddSelectionItemsEvent(params PmxObject[] types)
        {
            this.selectionDataSet
                .AddRangeInICollection(
                    this.groupSelector
                        .CreateSelectionItem(types)
                        .Select(item => new SelectionListItem(item))
                );
        }

        /// <summary>
        /// Maps the list box's highlighted positions back onto selectionDataSet and unwraps each
        /// entry to its group, in the order SelectedIndices reports them.
        /// </summary>
        private GroupSelector.Group[] GetSelectedSelectionItems()
        {
            return this.selectionDataSet
                .GetSequenceByIndices(this.SelectionListBox.SelectedIndices.Cast<int>())
                .Select(item => item.Value)
                .ToArray()
            ;
        }

        /// <summary>
        /// The button, the double-click and the plain Select menu item share this path, so all
        /// three honour the modifier keys held when they fire.
        /// </summary>
        private void SelectFromListBoxButtonClick(object sender, EventArgs e)
        {
            RestoreSelectedSelectionsEvent(GetSelectModeFromKey());
        }

        private void SelectionListBoxDoubleClick(object sender, EventArgs e)
        {
            RestoreSelectedSelectionsEvent(GetSelectModeFromKey());
        }

        private void SelectionMenuItemClick(object sender, EventArgs e)
        {
            RestoreSelectedSelectionsEvent(GetSelectModeFromKey());
        }

        /// <summary>
        /// Unlike SelectionMenuItemClick, the three set-operation items ignore the keyboard and
        /// force their own mode; the key text shown beside them is only a hint.
        /// </summary>
        private void UnionMenuItemClick(object sender, EventArgs e)
        {
            RestoreSelectedSelectionsEvent(SelectMode.Union);
        }

        private void DifferenceMenuItemClick(object sender, EventArgs e)
        {
            RestoreSelectedSelectionsEvent(SelectMode.Difference);
        }

        private void IntersectionMenuItemClick(object sender, EventArgs e)
        {
            RestoreSelectedSelectionsEvent(SelectMode.Intersection);
        }

        private void CopyToClipBoardMenuItemClick(object sender, EventArgs e)
        {
            // Only the highlighted entries are copied, so with nothing highlighted the clipboard
            // call receives no groups.
            GroupSelector.CopyToClipBoardSelectionItem(this.GetSelectedSelectionItems());
        }

        private void PasteFromClipBoardMenuItemClick(object sender, EventArgs e)
        {
            // Pasted groups go through the same SelectionListItem wrapper as saved ones, so their
            // labels are built the same way and they are appended after existing entries.
            this.selectionDataSet
                .AddRangeInICollection(
                    GroupSelector
                        .CreateSelectionItemFromClipBoard()
                        .Select(item => new SelectionListItem(item))
                );
        }

        private void UnselectAllMenuItemClick(object sender, EventArgs e)
        {
            // Under Mono, clearing the bound list moves its current entry to 0, which highlights
            // entry 0; a second clear, made from entry 0, leaves nothing highlighted.
            this.SelectionListBox.ClearSelected();
            this.SelectionListBox.ClearSelected();
        }

        private void DeleteMenuItemClick(object sender, EventArgs e)
        {
            // Removes every highlighted entry in one call, using list box positions that match
            // positions in selectionDataSet.
            this.selectionDataSet.RemoveByIndices(this.SelectionListBox.SelectedIndices.Cast<int>());
        }

        private void SaveSelectionAllMenuItemClick(object sender, EventArgs e)
        {
            // Saves all five object kinds at once, which is what the Ctrl+Shift+A shortcut
            // triggers.
            AddSelectionItemsEvent(PmxObject.Vertex, PmxObject.Face, PmxObject.Bone, PmxObject.Body, PmxObject.Joint);
        }

        private void SaveSelectionVertexMenuItemClick(object sender, EventArgs e)
        {
            AddSelectionItemsEvent(PmxObject.Vertex);
        }

        private void SaveSelectionFaceMenuItemClick(object sender, EventArgs e)
        {
            AddSelectionItemsEvent(PmxObject.Face);
        }

        private void SaveSelectionBoneMenuItemClick(object sender, EventArgs e)
        {
            AddSelectionItemsEvent(PmxObject.Bone);
        }

        private void SaveSelectionBodyMenuItemClick(object sender, EventArgs e)
        {
            AddSelectionItemsEvent(PmxObject.Body);
        }

        private void SaveSelectionJointMenuItemClick(object sender, EventArgs e)
        {
            AddSelectionItemsEvent(PmxObject.Joint);
        }

        private void InitializeHandler()
        {
            // Local alias so each subscription below wraps its handler in CatchException's
            // returned EventHandler; a handler added without this wrapper would bypass it.
            Func<EventHandler, EventHandler> CatchException = CustomMessageBox.CatchException;

            {
                this.SelectionListBox.DoubleClick += CatchException(SelectionListBoxDoubleClick);

                this.SelectFromListBoxButton.Click += CatchException(SelectFromListBoxButtonClick);
            }

            {
                // Button subscriptions are grouped per tab page, in the same top-to-bottom order
                // as the buttons they belong to.
                this.ReverseSelectedVertexButton.Click += CatchException(ReverseSelectedVertexButtonClick);

                this.SelectSDEFVertexButton.Click += CatchException(SelectSDEFVertexButtonClick);

                this.SelectQDEFVertexButton.Click += CatchException(SelectQDEFVertexButtonClick);

                this.SelectBDEF4VertexButton.Click += CatchException(SelectBDEF4VertexButtonClick);

                this.SelectVertexFromBoneButton.Click += CatchException(SelectVertexFromBoneButtonClick);

                this.FilterByOverlapVertexButton.Click += CatchException(FilterByOverlapVertexButtonClick);

                this.MirrorSelectedVertexButton.Click += CatchException(MirrorSelectedVertexButtonClick);
            }

            {
                this.ReverseSelectedFaceButton.Click += CatchException(ReverseSelectedFaceButtonClick);
            }

            {
                this.ReverseSelectedBoneButton.Click += CatchException(ReverseSelectedBoneButtonClick);

                this.SelectBoneByVertexButton.Click += CatchException(SelectBoneByVertexButtonClick);

                this.SelectBoneByBodyButton.Click += CatchException(SelectBoneByBodyButtonClick);

                this.SelectChildBoneButton.Click += CatchException(SelectChildBoneButtonClick);

                this.SelectAppendParentBoneButton.Click += CatchException(SelectAppendParentBoneButtonClick);

                this.SelectAppendChildBoneButton.Click += CatchException(SelectAppendChildBoneButtonClick);

                this.SelectIKLinkBoneButton.Click += CatchException(SelectIKLinkBoneButtonClick);

                this.SelectMirroredBoneUsingJpButton.Click += CatchException(SelectMirroredBoneUsingJpButtonClick);

                this.SelectMirroredBoneUsingEngButton.Click += CatchException(SelectMirroredBoneUsingEngButtonClick);
            }

            {
                this.ReverseSelectedBodyButton.Click += CatchException(ReverseSelectedBodyButtonClick);

                this.SelectBodyByBoneButton.Click += CatchException(SelectBodyByBoneButtonClick);

                this.SelectBodyByJointButton.Click += CatchException(SelectBodyByJointButtonClick);

                this.SelectBodyByBodyButton.Click += CatchException(SelectBodyByBodyButtonClick);

                this.SelectMirroredBodyUsingJpButton.Click += CatchException(SelectMirroredBodyUsingJpButtonClick);

                this.SelectMirroredBodyUsingEngButton.Click += CatchException(SelectMirroredBodyUsingEngButtonClick);
            }

            {
                this.ReverseSelectedJointButton.Click += CatchException(ReverseSelectedJointButtonClick);

                this.SelectJointByBodyButton.Click += CatchException(SelectJointByBodyButtonClick);

                this.SelectMirroredJointUsingJpButton.Click += CatchException(SelectMirroredJointUsingJpButtonClick);

                this.SelectMirroredJointUsingEngButton.Click += CatchException(SelectMirroredJointUsingEngButtonClick);
            }

            {
                // The context-menu items also carry ShortcutKeys from the designer, so those
                // keyboard shortcuts reach these same wrapped handlers.
                this.SelectionMenuItem.Click += CatchException(SelectionMenuItemClick);

                this.UnionMenuItem.Click += CatchException(UnionMenuItemClick);

                this.DifferenceMenuItem.Click += CatchException(DifferenceMenuItemClick);

                this.IntersectionMenuItem.Click += CatchException(IntersectionMenuItemClick);

                this.CopyToClipBoardMenuItem.Click += CatchException(CopyToClipBoardMenuItemClick);

                this.PasteFromClipBoardMenuItem.Click += CatchException(PasteFromClipBoardMenuItemClick);

                this.UnselectAllMenuItem.Click += CatchException(UnselectAllMenuItemClick);

                this.DeleteMenuItem.Click += CatchException(DeleteMenuItemClick);

                this.SaveSelectionAllMenuItem.Click += CatchException(SaveSelectionAllMenuItemClick);

                this.SaveSelectionVertexMenuItem.Click += CatchException(SaveSelectionVertexMenuItemClick);

                this.SaveSelectionFaceMenuItem.Click += CatchException(SaveSelectionFaceMenuItemClick);

                this.SaveSelectionBoneMenuItem.Click += CatchException(SaveSelectionBoneMenuItemClick);

                this.SaveSelectionBodyMenuItem.Click += CatchException(SaveSelectionBodyMenuItemClick);

                this.SaveSelectionJointMenuItem.Click += CatchException(SaveSelectionJointMenuItemClick);
            }
        }
    }
}
