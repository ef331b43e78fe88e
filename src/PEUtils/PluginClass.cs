/*
 * Wraps the PMX editor plugin host's connector so that derived plugins can read the current model,
 * push an edited model back, refresh chosen parts of the views, and get or set selections for each
 * PMX object kind. The constructor captures the host, its connector and the editor kind once, and
 * every other member goes through Connector. Two private helpers translate face selections between
 * the view's per-corner form (three entries per triangle) and plain face numbers, so callers only
 * ever see face numbers. A typical edit runs GetPmxModelState, changes the state, then calls
 * UpdateModelState and UpdateView.
 */
using System.Collections.Generic;
using System.Linq;
using PEPlugin;
using PEPlugin.Pmx;
using PEPlugin.View;

namespace BDEFLayerPlugin2.PEUtils
{
    public abstract class PluginClass
    {
        public IPEPluginHost Host { get; private set; }

        public IPEConnector Connector { get; private set; }

        public EditorType Editor { get; private set; }



        /// <summary>
        /// The constructor compares the host's name with this string, and a host with any other
        /// name is treated as PimBooster.
        /// </summary>
        private readonly string PmxEditorHostName = "PmxEditor_PluginHost";



        protected PluginClass(IPEPluginHost host)
        {
            Host = host;
            Connector = host.Connector;
            Editor = host.Name == PmxEditorHostName ? EditorType.PmxEditor : EditorType.PimBooster;
        }



        public IPXPmx GetPmxModelState()
        {
            return Connector.Pmx.GetCurrentState();
        }

        /// <summary>
        /// Pushes the state back to the editor and names the changed object kind through
        /// ToPmxUpdateObject, where Body and other unlisted kinds become None.
        /// </summary>
        protected void UpdateModelState(IPXPmx state, PmxObject target, int[] indices)
        {
            Connector.Pmx.Update(state, ToPmxUpdateObject(target), -1);
        }

        protected void UpdateModelState(IPXPmx state, PmxObject target)
        {
            Connector.Pmx.Update(state, ToPmxUpdateObject(target), -1);
        }

        /// <summary>
        /// The flags combine. Model triggers a full model refresh and skips every per-part refresh,
        /// while Main, Sub and Transform are checked on their own afterwards. index is used only by
        /// the Material refresh. For example, Weight | Main refreshes the weights and then redraws
        /// the main view.
        /// </summary>
        public void UpdateView(ViewFlag flags, int index = 0)
        {
            var view = Connector.View;

            if (flags.HasFlag(ViewFlag.Model))
            {
                view.PMDView.UpdateModel();
            }
            else
            {
                if (flags.HasFlag(ViewFlag.Weight))
                {
                    view.PMDView.UpdateModel_Weight();
                }
                if (flags.HasFlag(ViewFlag.Vertex))
                {
                    view.PMDView.UpdateModel_Vertex();
                }
                if (flags.HasFlag(ViewFlag.Bone))
                {
                    view.PMDView.UpdateModel_Bone();
                }
                if (flags.HasFlag(ViewFlag.Material))
                {
                    view.PMDView.UpdateModel_Material(index);
                }
                if (flags.HasFlag(ViewFlag.Body))
                {
                    view.PMDView.UpdateModel_Body();
                }
                if (flags.HasFlag(ViewFlag.Joint))
                {
                    view.PMDView.UpdateModel_Joint();
                }
            }
            if (flags.HasFlag(ViewFlag.Main))
            {
                view.PMDView.UpdateView();
            }
            if (flags.HasFlag(ViewFlag.Sub))
            {
                view.PMDViewHelper.SubView.UpdateView();
            }
            if (flags.HasFlag(ViewFlag.Transform))
            {
                view.TransformView.UpdateView();
            }
        }

        public void SetSelectedIndices(PmxObject type, int[] indices)
        {
            var view = Connector.View.PMDView;

            switch (type)
            {
                case PmxObject.Vertex:
                    view.SetSelectedVertexIndices(indices);
                    break;
                case PmxObject.Face:
                    // The view keeps three entries per face, so face 2 is sent as 6, 7 and 8.
                    view.SetSelectedFaceIndices(ExpandSelectedFaceIndices(indices).ToArray());
                    break;
                case PmxObject.Bone:
                    view.SetSelectedBoneIndices(indices);
                    break;
                case PmxObject.Body:
                    view.SetSelectedBodyIndices(indices);
                    break;
                case PmxObject.Joint:
                    view.SetSelectedJointIndices(indices);
                    break;
                // Material and any other kind have no selection setter here, so they throw.
                default:
                    throw new System.InvalidOperationException();
            }
        }

        public int[] GetSelectedIndices(PmxObject type)
        {
            var view = Connector.View.PMDView;

            switch (type)
            {
                case PmxObject.Vertex:
                    // Distinct drops any duplicate indices the view reports.
                    return view.GetSelectedVertexIndices().Distinct().ToArray();
                case PmxObject.Face:
                    // The per-corner list is collapsed to face numbers before duplicates are
                    // removed.
                    return CompressSelectedFaceIndices(view.GetSelectedFaceIndices()).Distinct().ToArray();
                case PmxObject.Bone:
                    return view.GetSelectedBoneIndices().Distinct().ToArray();
                case PmxObject.Body:
                    return view.GetSelectedBodyIndices().Distinct().ToArray();
                case PmxObject.Joint:
                    return view.GetSelectedJointIndices().Distinct().ToArray();
                default:
                    throw new System.InvalidOperationException();
            }
        }

        /// <summary>
        /// Lets a command stop early with the given message. An empty selection throws
        /// InvalidOperationException instead of returning an empty array.
        /// </summary>
        public int[] GetSelectedIndicesOrException(PmxObject type, string exception)
        {
            var indices = GetSelectedIndices(type);
            if (indices.Length <= 0)
            {
                throw new System.InvalidOperationException(exception);
            }
            return indices;
        }



        /// <summary>
        /// Keeps only entries that are multiples of 3, each marking a face's first corner, and
        /// divides them by 3. For example, [6, 7, 8, 10] gives 2, and 10 yields nothing because its
        /// face's first corner (9) is absent.
        /// </summary>
        private static IEnumerable<int> CompressSelectedFaceIndices(int[] source)
        {
            for (int i = 0; i < source.Length; i++)
            {
                var sourceIndex = source[i];
                if (sourceIndex % 3 == 0)
                {
                    yield return (sourceIndex / 3);
                }
            }
        }

        /// <summary>
        /// Inverse of CompressSelectedFaceIndices: each face f yields 3f, 3f+1 and 3f+2. The values
        /// are produced lazily and turned into an array by the caller's ToArray.
        /// </summary>
        private static IEnumerable<int> ExpandSelectedFaceIndices(int[] source)
        {
            for (int i = 0; i < source.Length; i++)
            {
                var sourceIndex = source[i] * 3;
                for (int j = 0; j < 3; j++)
                {
                    yield return (sourceIndex + j);
                }
            }
        }

        /// <summary>
        /// Body and every other unlisted kind map to PmxUpdateObject.None.
        /// </summary>
        public static PmxUpdateObject ToPmxUpdateObject(PmxObject source)
        {
            switch (source)
            {
                case PmxObject.Vertex:
                    return PmxUpdateObject.Vertex;
                case PmxObject.Face:
                    return PmxUpdateObject.Face;
                case PmxObject.Bone:
                    return PmxUpdateObject.Bone;
                case PmxObject.Joint:
                    return PmxUpdateObject.Joint;
                case PmxObject.Material:
                    return PmxUpdateObject.Material;
                default:
                    return PmxUpdateObject.None;
            }
        }
    }
}
