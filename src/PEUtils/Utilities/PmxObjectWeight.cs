/*
 * Declares two enums, one naming the vertex weight deformation types BDEF, QDEF and SDEF, and one
 * naming an averaging method, arithmetic or min-max.
 */
using BDEFLayerPlugin2.CollectionsUtils;
using BinaryWriter = System.IO.BinaryWriter;
using BinaryReader = System.IO.BinaryReader;
using PmxModel = PEPlugin.Pmx.PXPEPmx;
using IMaterial = PEPlugin.Pmx.IPXPEMaterial;
using IVertex = PEPlugin.Pmx.IPXPEVertex;
using IBone = PEPlugin.Pmx.IPXPEBone;
using ISDEF = PEPlugin.Pmx.IPXPESdef;
using MorphType = PEPlugin.Pmx.MorphType;

namespace BDEFLayerPlugin2.PEUtils.Utilities
{
    public enum WeightType
    {
        BDEF,
        QDEF,
        SDEF
    }
    public enum AverageType
    {
        Arithmetic,
        MinMax
    }
}
