using System;

namespace BDEFLayerPlugin2.PEUtils
{
    public enum Language
    {
        Japanese,
        English
    }

    public enum EditorType
    {
        PMD,
        PMX,
        PmxEditor,
        PimBooster
    }

    public enum PmxObject
    {
        None = 0,
        Vertex,
        Face,
        Bone,
        Body,
        Joint,
        Material
    }

    /// <summary>
    /// Bit flags meant to be combined; bit 3 is not assigned.
    /// </summary>
    [Flags]
    public enum ViewFlag
    {
        None      = 0,
        Main      = 1,
        Sub       = 2,
        Transform = 1 << 2,
        Weight    = 1 << 4,
        Vertex    = 1 << 5,
        Material  = 1 << 6,
        Bone      = 1 << 7,
        Body      = 1 << 8,
        Joint     = 1 << 9,
        Model     = 1 << 10,
        /// <summary>
        /// The set of views passed together after weights change.
        /// </summary>
        OnChangeWeights = Main | Transform | Weight,
        /// <summary>
        /// The set of views passed together after bone axes change.
        /// </summary>
        TempVert = Main | Bone,
        /// <summary>
        /// The set of views passed together after vertex normals change.
        /// </summary>
        Update = Main | Vertex
    }

    public enum MergeArgsType
    {
        Empty,
        Number,
        Position
    }
}
