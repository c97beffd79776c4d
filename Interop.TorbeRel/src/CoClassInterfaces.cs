namespace Interop.TorbeRel
{
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanSchemaManagerClass))]
    [System.Runtime.InteropServices.Guid("60BA09B9-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanSchemaManager : IObreVanSchemaManager
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(PrilaTraClass))]
    [System.Runtime.InteropServices.Guid("60BA09B7-B8AF-11D3-9495-0060B0F8E92E")]
    public interface PrilaTra : IPrilaTra
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanVirtualFileGroupClass))]
    [System.Runtime.InteropServices.Guid("60BA09D9-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanVirtualFileGroup : IObreVanVirtualFileGroup
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanPeerCommunication01Class))]
    [System.Runtime.InteropServices.Guid("60BA09CC-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanPeerCommunication01 : IObreVanPeerCommunication01
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanPeerCommunicationClass))]
    [System.Runtime.InteropServices.Guid("60BA09C6-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanPeerCommunication : IObreVanPeerCommunication
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanParameterClass))]
    [System.Runtime.InteropServices.Guid("60BA09BB-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanParameter : IObreVanParameter
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanFileOperationsClass))]
    [System.Runtime.InteropServices.Guid("60BA09C4-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanFileOperations : IObreVanFileOperations
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanFileGroupClass))]
    [System.Runtime.InteropServices.Guid("60BA09C2-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanFileGroup : IObreVanFileGroup
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanDiagramWizardWrapperClass))]
    [System.Runtime.InteropServices.Guid("60BA09DB-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanDiagramWizardWrapper : IObreVanDiagramWizardWrapper
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanDiagnosticItemClass))]
    [System.Runtime.InteropServices.Guid("60BA09D0-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanDiagnosticItem : IObreVanDiagnosticItem
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanDataAcquisitionClass))]
    [System.Runtime.InteropServices.Guid("60BA09C8-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanDataAcquisition : IObreVanDataAcquisition
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanDBMgrCPCClass))]
    [System.Runtime.InteropServices.Guid("60BA09BD-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanDBMgrCPC : IObreVanDBMgrCPC
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanDBClientCallbackClass))]
    [System.Runtime.InteropServices.Guid("60BA096C-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanDBClientCallback : IObreVanDBClientCallback
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanControlWithGenericStreamAccessClass))]
    [System.Runtime.InteropServices.Guid("60BA09D3-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanControlWithGenericStreamAccess : IObreVanControlWithGenericStreamAccess
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanControlBarInfoClass))]
    [System.Runtime.InteropServices.Guid("60BA09D1-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanControlBarInfo : IObreVanControlBarInfo
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanCommSetupClass))]
    [System.Runtime.InteropServices.Guid("60BA09CE-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanCommSetup : IObreVanCommSetup
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(RAAdcAuditorWizardWrapperClass))]
    [System.Runtime.InteropServices.Guid("C81B6A16-1494-4CCE-BBAC-A92BFE590824")]
    public interface RAAdcAuditorWizardWrapper : IRAAdcAuditorWizardWrapper
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(RARatingTableClass))]
    [System.Runtime.InteropServices.Guid("60BA09E1-B8AF-11D3-9495-0060B0F8E92E")]
    public interface RARatingTable : IRARatingTable
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(RAPortValidationClass))]
    [System.Runtime.InteropServices.Guid("60BA09DD-B8AF-11D3-9495-0060B0F8E92E")]
    public interface RAPortValidation : IRAPortValidation
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(RAOfflineFileInterfaceClass))]
    [System.Runtime.InteropServices.Guid("60BA09DF-B8AF-11D3-9495-0060B0F8E92E")]
    public interface RAOfflineFileInterface : IRAOfflineFileInterface
    {
    }

    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.CoClass(typeof(ObreVanWizardBrowseWrapperClass))]
    [System.Runtime.InteropServices.Guid("60BA09D5-B8AF-11D3-9495-0060B0F8E92E")]
    public interface ObreVanWizardBrowseWrapper : IObreVanWizardBrowseWrapper
    {
    }
}
