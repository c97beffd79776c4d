/*
 * Declares the COM-visible interface for the coclass; the CoClass attribute makes `new
 * ObreVanVirtualParameter()` construct ObreVanVirtualParameterClass.
 */
namespace Interop.TorbeRel
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanVirtualParameterClass))]
    [System.Runtime.InteropServices.Guid("43DAA5A2-BF24-11D3-94FA-0060B0F8E92E")]
    public interface ObreVanVirtualParameter : IObreVanVirtualParameter
    {
    }
}
