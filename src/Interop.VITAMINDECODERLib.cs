/*
 * Declares a COM control, VitaminCtrlClass, to the .NET runtime so that managed code can create
 * it, call its methods and subscribe to its events. Calls on the class go to extern method bodies
 * that the runtime supplies and forwards to the COM object identified by the class GUID. Events
 * travel the other way: the control calls members of the dispinterface _IVitaminCtrlEvents by
 * DISPID, and those calls reach the delegates added through the matching events of
 * VitaminCtrlClass. Each delegate type below has the same parameters as one method of
 * _IVitaminCtrlEvents, which is what lets one call be forwarded to the other.
 */
namespace VITAMINDECODERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisible(false) keeps this managed delegate out of any COM type export. Like the ten
    /// delegates after it, it exists only so a handler can be attached to the event of the same
    /// name; this one carries the EAVIRecordState from OnAVIStatus (DISPID 11).
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnAVIStatusEventHandler([InAttribute()] EAVIRecordState eStatus);
    
    /// <summary>
    /// Receives the two int coordinates passed with OnClick exactly as the control sends them; this
    /// declaration sets no units or origin for them.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnClickEventHandler([InAttribute()] int lX, [InAttribute()] int lY);
    
    /// <summary>
    /// OnConnectionBroken and OnConnectionOK both pass a single EConnectionType. One handler method
    /// with that signature can be attached to both events, because a method group converts to
    /// either delegate type.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnConnectionBrokenEventHandler([InAttribute()] EConnectionType eConnType);
    
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnConnectionOKEventHandler([InAttribute()] EConnectionType eConnType);
    
    /// <summary>
    /// Delivers the two raw ints from OnDIDOAlert. Nothing here gives meaning to their bits, so any
    /// decoding is left to the handler.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnDIDOAlertEventHandler([InAttribute()] int lChangeFlag, [InAttribute()] int lValue);
    
    /// <summary>
    /// The [In] ref object is a VARIANT passed by reference. Because it is marked [In], it is
    /// marshaled only toward the handler, so assigning to vWinStatus inside a handler does not
    /// reach the control.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnMDAlertEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vWinStatus);
    
    /// <summary>
    /// Has the same by-reference VARIANT shape as OnMDAlert. The handler must check the runtime
    /// type of vPiece before casting it.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnNewAudioPieceEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vPiece);
    
    /// <summary>
    /// The bVideo flag arrives with the piece, so a single handler can branch on it before reading
    /// vPiece.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnNewPacketEventHandler([InAttribute()] bool bVideo, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vPiece);
    
    /// <summary>
    /// A bool on a COM interface is marshaled as VARIANT_BOOL by default, so bSignal and
    /// bDecodedImg arrive as ordinary C# true or false.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnNewVideoEventHandler([InAttribute()] bool bSignal, [InAttribute()] bool bDecodedImg, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vPiece);
    
    /// <summary>
    /// Both ints are passed to the handler unchanged, with no status table defined in this code.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnRecordStatusEventHandler([InAttribute()] int lStatusCode, [InAttribute()] int lParam);
    
    [ComVisibleAttribute(false)]
    public delegate void _IVitaminCtrlEvents_OnServerModelTypeEventHandler([InAttribute()] EServerModelType eNewServerModelType);
    
    /// <summary>
    /// Declares the event interface as a dispinterface. The control raises each event through
    /// IDispatch::Invoke with the member's DispId, so the DispId values pick the method, not the
    /// order of declaration. Renumbering a member would send its event to a different member or to
    /// none. The GUID is the interface ID that the control's connection point is matched on.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AAFC5C2B-889A-41BB-8BB7-982AF0B53E29")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IVitaminCtrlEvents
    {
        
        [DispIdAttribute(1)]
        void OnClick([InAttribute()] int lX, [InAttribute()] int lY);
        
        [DispIdAttribute(2)]
        void OnConnectionBroken([InAttribute()] EConnectionType eConnType);
        
        [DispIdAttribute(3)]
        void OnNewAudioPiece([InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vPiece);
        
        /// <summary>
        /// DISPID 4 belongs to no member here, so the numbers jump from 3 to 5.
        /// </summary>
        [DispIdAttribute(5)]
        void OnConnectionOK([InAttribute()] EConnectionType eConnType);
        
        [DispIdAttribute(6)]
        void OnRecordStatus([InAttribute()] int lStatusCode, [InAttribute()] int lParam);
        
        [DispIdAttribute(7)]
        void OnMDAlert([InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vWinStatus);
        
        /// <summary>
        /// The parameter order here must match the order in which the control packs its arguments,
        /// because dispatch arguments are bound by position within a DISPID.
        /// </summary>
        [DispIdAttribute(9)]
        void OnNewVideo([InAttribute()] bool bSignal, [InAttribute()] bool bDecodedImg, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vPiece);
        
        [DispIdAttribute(10)]
        void OnNewPacket([InAttribute()] bool bVideo, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object vPiece);
        
        [DispIdAttribute(11)]
        void OnAVIStatus([InAttribute()] EAVIRecordState eStatus);
        
        /// <summary>
        /// DISPID 12 is unused here, so the numbers jump from 11 to 13.
        /// </summary>
        [DispIdAttribute(13)]
        void OnServerModelType([InAttribute()] EServerModelType eNewServerModelType);
        
        /// <summary>
        /// OnDIDOAlert has DISPID 8 although it is declared last. Since dispatch goes by number,
        /// its position in this list has no effect.
        /// </summary>
        [DispIdAttribute(8)]
        void OnDIDOAlert([InAttribute()] int lChangeFlag, [InAttribute()] int lValue);
    }
    
    /// <summary>
    /// The managed form of _IVitaminCtrlEvents: one event for each of its methods. It is a
    /// ComImport interface with a GUID of its own, so the runtime reaches the event accessors of
    /// VitaminCtrlClass through the control like its methods.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5D0C8E3A-41F6-4B0E-9C2D-7A4E1B6F3C58")]
    public interface _IVitaminCtrlEvents_Event
    {
        
        /// <summary>
        /// Each event here pairs with the member of the same name in _IVitaminCtrlEvents.
        /// Unsubscribing needs the same delegate instance that was added, as with any C# event.
        /// </summary>
        event _IVitaminCtrlEvents_OnClickEventHandler OnClick;
        
        event _IVitaminCtrlEvents_OnConnectionBrokenEventHandler OnConnectionBroken;
        
        event _IVitaminCtrlEvents_OnNewAudioPieceEventHandler OnNewAudioPiece;
        
        event _IVitaminCtrlEvents_OnConnectionOKEventHandler OnConnectionOK;
        
        event _IVitaminCtrlEvents_OnRecordStatusEventHandler OnRecordStatus;
        
        event _IVitaminCtrlEvents_OnMDAlertEventHandler OnMDAlert;
        
        event _IVitaminCtrlEvents_OnNewVideoEventHandler OnNewVideo;
        
        event _IVitaminCtrlEvents_OnNewPacketEventHandler OnNewPacket;
        
        event _IVitaminCtrlEvents_OnAVIStatusEventHandler OnAVIStatus;
        
        event _IVitaminCtrlEvents_OnServerModelTypeEventHandler OnServerModelType;
        
        event _IVitaminCtrlEvents_OnDIDOAlertEventHandler OnDIDOAlert;
    }
    
    /// <summary>
    /// The coclass interface: IVitaminCtrl with the events, so new VitaminCtrl() creates a
    /// VitaminCtrlClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("000D2C68-B46B-461C-B5EC-83AC5202FE2C")]
    [CoClassAttribute(typeof(VitaminCtrlClass))]
    public interface VitaminCtrl : IVitaminCtrl, _IVitaminCtrlEvents_Event
    {
    }
    
    /// <summary>
    /// The GUID on this ComImport class is its CLSID, so constructing it makes the runtime create
    /// the COM object registered under that CLSID; FCanCreate marks the class as creatable.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the listed interfaces. ComSourceInterfaces names _IVitaminCtrlEvents as the event
    /// source, in a list of full names separated by null characters and ended with them.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("VITAMINDECODERLib._IVitaminCtrlEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    [GuidAttribute("70EDCF63-CA7E-4812-8528-DA1EA2FD53B6")]
    public class VitaminCtrlClass : IVitaminCtrl, VitaminCtrl, _IVitaminCtrlEvents_Event
    {
        
        /// <summary>
        /// Has no body: extern with InternalCall lets the runtime supply the call into the COM
        /// object, and DispId 307 ties this method to the control's member of that number.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(307)]
        public virtual extern int StartAVIConversion();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(308)]
        public virtual extern int StopAVIConversion();
        
        /// <summary>
        /// The title is marshaled as a BSTR, so a C# null arrives as a null BSTR and not as an
        /// empty string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(309)]
        public virtual extern int ChooseAVIVideoCompressor([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDialogTitle);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(310)]
        public virtual extern int ChooseAVIAudioCompressor([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDialogTitle);
        
        /// <summary>
        /// The parameter has the same name as its enum type, EMediaType. Inside this signature the
        /// name refers to the parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(80)]
        public virtual extern int StartMediaRecord([InAttribute()] EMediaType EMediaType);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(81)]
        public virtual extern int StopMediaRecord();
        
        /// <summary>
        /// SetLocation and SetDatabasePath (DISPIDs 82 and 83) share one shape: a path string
        /// followed by a bAutoCreate flag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(82)]
        public virtual extern int SetLocation([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrLocation, [InAttribute()] bool bAutoCreate);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(83)]
        public virtual extern int SetDatabasePath([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string newVal, [InAttribute()] bool bAutoCreate);
        
        /// <summary>
        /// Takes the same EMediaType as StartMediaRecord (DISPID 80), plus a bEventRecord flag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(151)]
        public virtual extern int StartMediaRecordEx([InAttribute()] EMediaType EMediaType, [InAttribute()] bool bEventRecord);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(152)]
        public virtual extern int RepairLocation([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrLocation);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(153)]
        public virtual extern int RepairDatabase([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDatabase);
        
        /// <summary>
        /// SpecialName marks this as the getter of a parameterized COM property. C# cannot declare
        /// such a property, so callers invoke get_ServerConfigEntry directly with the index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(250)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ServerConfigEntry([InAttribute()] int lCfgIndex);
        
        /// <summary>
        /// Both results come back as VARIANTs typed object. No content type is fixed here, so
        /// callers must test pvData and pvInfo before casting.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(55)]
        public virtual extern int GetSnapshot([InAttribute()] EPictureFormat eFormat, [MarshalAs(UnmanagedType.Struct)] out object pvData, [MarshalAs(UnmanagedType.Struct)] out object pvInfo);
        
        /// <summary>
        /// Uses the same EPictureFormat as GetSnapshot, but takes a file name instead of returning
        /// the data through out parameters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(61)]
        public virtual extern int SaveSnapshot([InAttribute()] EPictureFormat eFormat, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(69)]
        public virtual extern int RestoreControlHandle();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(154)]
        public virtual extern int SaveSendMail([InAttribute()] EPictureFormat nType, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrSendTo);
        
        /// <summary>
        /// The handle crosses as a plain 32-bit int, so it is passed through with no marshaling.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(302)]
        public virtual extern int SetBitmapHandle([InAttribute()] int lBitmapHandle);
        
        /// <summary>
        /// A second parameterized getter, indexed by lCfgIndex and lExtraIdx. SetServerConfig
        /// (DISPID 304) takes the same index pair plus a BSTR value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(234)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ServerConfig([InAttribute()] int lCfgIndex, [InAttribute()] int lExtraIdx);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(50)]
        public virtual extern int Connect();
        
        /// <summary>
        /// Disconnect returns void, as does CloseConnect (DISPID 301), so the caller receives no
        /// status value from either.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(51)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The status comes back through an out VARIANT, not through the int result, so the caller
        /// reads both.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(52)]
        public virtual extern int GetConnectionStatus([MarshalAs(UnmanagedType.Struct)] out object pvData);
        
        /// <summary>
        /// Takes a port index and returns the port's data in the VARIANT plData. SendDigitalOut
        /// (DISPID 64) instead takes both its port and its value as plain ints.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(53)]
        public virtual extern int GetDigitalIn([InAttribute()] int lPort, [MarshalAs(UnmanagedType.Struct)] out object plData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(60)]
        public virtual extern int RecallPtzPosition([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrPos);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(67)]
        public virtual extern int SavePresetPosition([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrPosition);
        
        /// <summary>
        /// The two flags, bPost and bReadData, are passed as separate bools. Despite its name,
        /// strRetData is an out VARIANT, not a string.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(84)]
        public virtual extern int HttpCommand([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string strUrlCommand, [InAttribute()] bool bPost, [InAttribute()] bool bReadData, [MarshalAs(UnmanagedType.Struct)] out object strRetData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(54)]
        public virtual extern int GetPtzPresetPosition([MarshalAs(UnmanagedType.Struct)] out object pvData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(301)]
        public virtual extern void CloseConnect();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(64)]
        public virtual extern int SendDigitalOut([InAttribute()] int lPort, [InAttribute()] int lValue);
        
        /// <summary>
        /// Optional with DefaultParameterValue lets C# callers leave out trailing arguments, and
        /// the compiler fills in the defaults. For example, SendUartCommand("AB") compiles as
        /// SendUartCommand("AB", false, 1).
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(65)]
        public virtual extern int SendUartCommand([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCMD, [Optional()] [DefaultParameterValue(false)] [InAttribute()] bool bFlush, [Optional()] [DefaultParameterValue(1)] [InAttribute()] int lPort);
        
        /// <summary>
        /// Has the same defaults as SendUartCommand, but the payload is a VARIANT passed by value
        /// instead of a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(66)]
        public virtual extern int SendUartCommandBinary([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object vData, [Optional()] [DefaultParameterValue(false)] [InAttribute()] bool bFlush, [Optional()] [DefaultParameterValue(1)] [InAttribute()] int lPort);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(68)]
        public virtual extern int SendCameraControlSpeed([InAttribute()] ESpeedType eType, [InAttribute()] int lSpeed);
        
        /// <summary>
        /// FHidden hides this member in type-library browsers, but it can still be called through
        /// its DispId. It takes one value of each of six enum types and returns nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(150)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        public virtual extern void hiddenFunction([InAttribute()] EDBRecordEventType eEventType, [InAttribute()] EDBStatusCode eStatusCode, [InAttribute()] EPTZEnableFlag ePtz, [InAttribute()] EServerConfig eCfg, [InAttribute()] EAVIRecordState eRec, [InAttribute()] EControlButtonState eState);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(303)]
        public virtual extern int RefreshServerConfig();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(304)]
        public virtual extern int SetServerConfig([InAttribute()] int lCfgIndex, [InAttribute()] int lExtraIdx, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(305)]
        public virtual extern int UpdateServerConfig();
        
        /// <summary>
        /// The date and the time are passed as two separate BSTRs; nothing here defines their
        /// format.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(306)]
        public virtual extern int SetServerDateTime([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrDate, [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrTime);
        
        /// <summary>
        /// Only this member of the packet-input group takes an EMediaType; InputMediaPacket and
        /// StopPacketInput do not.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(311)]
        public virtual extern int StartPacketInput([InAttribute()] EMediaType EMediaType);
        
        /// <summary>
        /// The length is passed separately from pvPacket. Because the VARIANT is marked [In] ref,
        /// changes the control makes to it are not copied back to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(312)]
        public virtual extern int InputMediaPacket([InAttribute()] int lLength, [InAttribute()] [MarshalAs(UnmanagedType.Struct)] ref object pvPacket);
        
        /// <summary>
        /// Takes the same lLength as InputMediaPacket, but the data arrives as the int lDataPtr,
        /// passed with no marshaling, instead of as a VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(313)]
        public virtual extern int InputMediaPacketX([InAttribute()] int lLength, [InAttribute()] int lDataPtr);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(314)]
        public virtual extern int StopPacketInput();
        
        /// <summary>
        /// The out parameter comes first because optional parameters must be last. For example,
        /// GetUartData(out d, 8) runs with lPort 1 and lTimeout 3000.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(58)]
        public virtual extern int GetUartData([MarshalAs(UnmanagedType.Struct)] out object pbstrData, [InAttribute()] int lReadLen, [Optional()] [DefaultParameterValue(1)] [InAttribute()] int lPort, [Optional()] [DefaultParameterValue(3000)] [InAttribute()] int lTimeout);
        
        /// <summary>
        /// Has the same parameter order and defaults as GetUartData, but the out value is named as
        /// binary data.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(59)]
        public virtual extern int GetUartDataBinary([MarshalAs(UnmanagedType.Struct)] out object pvData, [InAttribute()] int lReadLen, [Optional()] [DefaultParameterValue(1)] [InAttribute()] int lPort, [Optional()] [DefaultParameterValue(3000)] [InAttribute()] int lTimeout);
        
        /// <summary>
        /// When lTimeout is omitted it defaults to 30000, ten times the 3000 used by the UART
        /// reads. Its unit is not given here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(62)]
        public virtual extern int SendCameraCommand([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstrCMD, [Optional()] [DefaultParameterValue(30000)] [InAttribute()] int lTimeout);
        
        /// <summary>
        /// Sends two int coordinates, the same shape as the OnClick event.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(63)]
        public virtual extern int SendCameraCommandMap([InAttribute()] int lX, [InAttribute()] int lY);
        
        /// <summary>
        /// The add and remove accessors are extern with InternalCall, so the runtime supplies both.
        /// Each event on this class implements the event of the same name in
        /// _IVitaminCtrlEvents_Event.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnClickEventHandler OnClick;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnConnectionBrokenEventHandler OnConnectionBroken;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnNewAudioPieceEventHandler OnNewAudioPiece;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnConnectionOKEventHandler OnConnectionOK;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnRecordStatusEventHandler OnRecordStatus;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnMDAlertEventHandler OnMDAlert;
        
        /// <summary>
        /// Handlers receive bSignal, bDecodedImg and the by-reference VARIANT exactly as described
        /// for the OnNewVideo delegate.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnNewVideoEventHandler OnNewVideo;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnNewPacketEventHandler OnNewPacket;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnAVIStatusEventHandler OnAVIStatus;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnServerModelTypeEventHandler OnServerModelType;
        
        /// <summary>
        /// This is the last event; handlers get lChangeFlag and lValue as the control delivers them
        /// under DISPID 8.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern event _IVitaminCtrlEvents_OnDIDOAlertEventHandler OnDIDOAlert;
    }
}
