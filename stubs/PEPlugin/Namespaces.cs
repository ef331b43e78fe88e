// Stand-in for the host editor's plugin API: namespaces the plug-in names only in using lines.
// A namespace exists only through a type, so each holds one empty placeholder.
namespace PEPlugin.Pmd
{
    public interface IPEPmdPlaceholder { }
}

namespace PEPlugin.Vmd
{
    public interface IPEVmdPlaceholder { }
}

namespace PEPlugin.Vme
{
    public interface IPEVmePlaceholder { }
}

namespace PEPlugin.PPE
{
    public interface IPEPPEPlaceholder { }
}
