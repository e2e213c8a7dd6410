namespace MSCommLib;

using System.Runtime.InteropServices;
/// <summary>
/// Coclass interface of MSComm2Class, so a caller can write new MSComm2().
/// </summary>
[ComImport, Guid("E6E17E90-DF38-11CF-8E74-00A0C90F26F8"), CoClass(typeof(MSComm2Class))]
public interface MSComm2 : IMSComm, DMSCommEvents_Event
{
}
