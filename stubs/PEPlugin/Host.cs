// Stand-in for the host editor's plugin API (PEPlugin): the plug-in base class, the run arguments
// and a plain in-memory host that keeps one model and the view's selection. Not the host's code;
// only the members the plug-in calls, and an event that lets a host program redraw.
using System;
using PEPlugin.Pmx;
using PEPlugin.View;

namespace PEPlugin
{
    public class PEPluginOption
    {
        public PEPluginOption(bool bootup, bool registerMenu, string menuText)
        {
        }
    }

    public class PEPluginClass
    {
        protected PEPluginOption m_option;

        public virtual void Run(IPERunArgs args)
        {
        }
    }

    public interface IPERunArgs
    {
        IPEPluginHost Host { get; }
        string ModulePath { get; }
    }

    public interface IPEPluginHost
    {
        string Name { get; }
        IPEConnector Connector { get; }
        PEBuilder Builder { get; }
    }

    public interface IPEConnector
    {
        PmxConnector Pmx { get; }
        PEViewConnector View { get; }
        SystemConnector System { get; }
    }

    public class PERunArgs : IPERunArgs
    {
        public IPEPluginHost Host { get; set; }
        public string ModulePath { get; set; }
    }

    /// <summary>
    /// The in-memory host: one model, one view. Changed is raised after each model update, view
    /// refresh or selection change.
    /// </summary>
    public class PEPluginHost : IPEPluginHost, IPEConnector
    {
        public event EventHandler Changed;

        public string Name { get { return "PmxEditor_PluginHost"; } }
        public IPEConnector Connector { get { return this; } }
        public PEBuilder Builder { get; } = new PEBuilder();
        public PmxConnector Pmx { get; }
        public PEViewConnector View { get; }
        public SystemConnector System { get; } = new SystemConnector();

        public PEPluginHost(PXPmx model)
        {
            Pmx = new PmxConnector(this, model);
            View = new PEViewConnector(this);
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class PmxConnector
    {
        private readonly PEPluginHost host;

        /// <summary>
        /// The host's own model; the plug-in only sees copies of it.
        /// </summary>
        public PXPmx Model { get; private set; }

        public string CurrentPath { get; set; } = "";

        internal PmxConnector(PEPluginHost host, PXPmx model)
        {
            this.host = host;
            Model = model;
        }

        /// <summary>
        /// An editable snapshot: nothing changes in the host until it is handed back with Update.
        /// </summary>
        public IPXPmx GetCurrentState()
        {
            return Model.Copy();
        }

        public void Update(IPXPmx state, PmxUpdateObject kind, int index)
        {
            Model = ((PXPmx)state).Copy();
            host.OnChanged();
        }
    }

    public class SystemConnector
    {
        public string DefaultPluginFolderPath { get; set; } = "";
    }

    public class PEBuilder
    {
        public PmxBuilder Pmx { get; } = new PmxBuilder();
    }

    public class PmxBuilder
    {
        /// <summary>
        /// A new vertex that belongs to no model.
        /// </summary>
        public IPXVertex Vertex()
        {
            return new PXVertex();
        }
    }
}

namespace PEPlugin.View
{
    public class PEViewConnector
    {
        public PMDView PMDView { get; }
        public PMDViewHelper PMDViewHelper { get; }
        public RefreshView TransformView { get; }

        internal PEViewConnector(PEPluginHost host)
        {
            PMDView = new PMDView(host);
            PMDViewHelper = new PMDViewHelper(host);
            TransformView = new RefreshView(host);
        }
    }

    /// <summary>
    /// A view that only asks the host program to redraw.
    /// </summary>
    public class RefreshView
    {
        protected readonly PEPluginHost host;

        internal RefreshView(PEPluginHost host)
        {
            this.host = host;
        }

        public void UpdateView()
        {
            host.OnChanged();
        }
    }

    /// <summary>
    /// The main view: keeps the selected indices of each kind (faces as corner slots 3f..3f+2).
    /// </summary>
    public class PMDView : RefreshView
    {
        private int[] vertices = new int[0], faces = new int[0], bones = new int[0], bodies = new int[0], joints = new int[0];

        internal PMDView(PEPluginHost host) : base(host)
        {
        }

        public void UpdateModel() { host.OnChanged(); }
        public void UpdateModel_Weight() { host.OnChanged(); }
        public void UpdateModel_Vertex() { host.OnChanged(); }
        public void UpdateModel_Bone() { host.OnChanged(); }
        public void UpdateModel_Material(int index) { host.OnChanged(); }
        public void UpdateModel_Body() { host.OnChanged(); }
        public void UpdateModel_Joint() { host.OnChanged(); }

        public int[] GetSelectedVertexIndices() { return (int[])vertices.Clone(); }
        public int[] GetSelectedFaceIndices() { return (int[])faces.Clone(); }
        public int[] GetSelectedBoneIndices() { return (int[])bones.Clone(); }
        public int[] GetSelectedBodyIndices() { return (int[])bodies.Clone(); }
        public int[] GetSelectedJointIndices() { return (int[])joints.Clone(); }

        public void SetSelectedVertexIndices(int[] indices) { Select(ref vertices, indices); }
        public void SetSelectedFaceIndices(int[] indices) { Select(ref faces, indices); }
        public void SetSelectedBoneIndices(int[] indices) { Select(ref bones, indices); }
        public void SetSelectedBodyIndices(int[] indices) { Select(ref bodies, indices); }
        public void SetSelectedJointIndices(int[] indices) { Select(ref joints, indices); }

        private void Select(ref int[] selection, int[] indices)
        {
            selection = (int[])(indices ?? new int[0]).Clone();
            host.OnChanged();
        }
    }

    public class PMDViewHelper
    {
        public RefreshView SubView { get; }
        public WeightEdit WeightEdit { get; }

        internal PMDViewHelper(PEPluginHost host)
        {
            SubView = new RefreshView(host);
            WeightEdit = new WeightEdit(host);
        }
    }

    /// <summary>
    /// The weight paint mode. Painting here is any change made to the weights between BeginDraw
    /// and EndDraw.
    /// </summary>
    public class WeightEdit
    {
        private readonly PEPluginHost host;

        public bool Visible { get; set; }

        public bool Drawing { get; private set; }

        internal WeightEdit(PEPluginHost host)
        {
            this.host = host;
        }

        public void BeginDraw()
        {
            Drawing = true;
            host.OnChanged();
        }

        public void EndDraw()
        {
            Drawing = false;
            host.OnChanged();
        }
    }
}
