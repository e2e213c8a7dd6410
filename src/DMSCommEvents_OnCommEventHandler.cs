/*
 * Parameterless callback type for the OnComm event, kept out of COM.
 */
namespace MSCommLib;

using System.Runtime.InteropServices;
[ComVisible(false)]
public delegate void DMSCommEvents_OnCommEventHandler();
