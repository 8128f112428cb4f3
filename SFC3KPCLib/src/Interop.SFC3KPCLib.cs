/*
 * Declares a COM event interface that a native component calls through IDispatch, plus three
 * delegates that mirror its callbacks parameter for parameter. Handlers are written against these
 * delegate types, so each one must stay in step with its interface method.
 */
namespace SFC3KPCLib
{
    /// <summary>
    /// InterfaceIsIDispatch means calls come through IDispatch::Invoke and are matched by DispId,
    /// not by method order or name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("90094771-45E2-4AEB-82CB-E1B5743AA72A")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DSFC3KPCEvents
    {
        /// <summary>
        /// PreserveSig keeps the void signature without HRESULT translation, and InternalCall marks
        /// the method as having no managed body.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void Progressing(short ActionType, short Percent, int EnrollNumber);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void OnVoipMessage(int dwMessageType, int dwParam1, int dwParam2);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void OnDiscoverDevice(int dwID, int dwIP, int dwPort, int dwPassWord, int dwPcbType, int dwPcbRev, int dwReserved);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM registration; only the interface is seen
    /// by COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSFC3KPCEvents_ProgressingEventHandler(short ActionType, short Percent, int EnrollNumber);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSFC3KPCEvents_OnVoipMessageEventHandler(int dwMessageType, int dwParam1, int dwParam2);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DSFC3KPCEvents_OnDiscoverDeviceEventHandler(int dwID, int dwIP, int dwPort, int dwPassWord, int dwPcbType, int dwPcbRev, int dwReserved);
}
