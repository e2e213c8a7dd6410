namespace MSCommLib;

using System.Runtime.InteropServices;
/// <summary>
/// Coclass interface of MSCommClass, so a caller can write new MSComm().
/// </summary>
[ComImport, Guid("E6E17E90-DF38-11CF-8E74-00A0C90F26F8"), CoClass(typeof(MSCommClass))]
public interface MSComm : IMSComm, DMSCommEvents_Event
{
}
