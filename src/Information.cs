/*
 * Static plugin identity strings; the controller joins Name and Attribute into the name it
 * registers with the host.
 */
namespace BDEFLayerPlugin2
{
    public static class Information
    {
        public static readonly string Version = "1.03";

        public static readonly string Name = "BDEFLayer";

        /// <remarks>プラットフォームの名称</remarks>
        public static readonly string Target = "64bit";

        public static readonly string Attribute = "";
    }
}
