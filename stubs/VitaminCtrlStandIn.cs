// A plain stand-in for the video decoder control and the camera behind it, which this machine
// does not have. Register() plugs it in, so that new VitaminCtrlClass() creates one of these.
namespace VITAMINDECODERLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Keeps the connection state; the other calls fail with -1.
    /// </summary>
    public class VitaminCtrlStandIn : IVitaminCtrl, _IVitaminCtrlEvents_Event
    {
        
        private bool connected;
        
        public event _IVitaminCtrlEvents_OnClickEventHandler OnClick;
        public event _IVitaminCtrlEvents_OnConnectionBrokenEventHandler OnConnectionBroken;
        public event _IVitaminCtrlEvents_OnNewAudioPieceEventHandler OnNewAudioPiece;
        public event _IVitaminCtrlEvents_OnConnectionOKEventHandler OnConnectionOK;
        public event _IVitaminCtrlEvents_OnRecordStatusEventHandler OnRecordStatus;
        public event _IVitaminCtrlEvents_OnMDAlertEventHandler OnMDAlert;
        public event _IVitaminCtrlEvents_OnNewVideoEventHandler OnNewVideo;
        public event _IVitaminCtrlEvents_OnNewPacketEventHandler OnNewPacket;
        public event _IVitaminCtrlEvents_OnAVIStatusEventHandler OnAVIStatus;
        public event _IVitaminCtrlEvents_OnServerModelTypeEventHandler OnServerModelType;
        public event _IVitaminCtrlEvents_OnDIDOAlertEventHandler OnDIDOAlert;
        
        /// <summary>
        /// Makes every later new VitaminCtrlClass() (and new VitaminCtrl()) create a stand-in, by
        /// putting its creation delegate where the runtime looks before it asks COM.
        /// </summary>
        public static void Register()
        {
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.Static | BindingFlags.NonPublic);
            Hashtable table = (Hashtable)field.GetValue(null);
            ObjectCreationDelegate create = aggregator => Marshal.GetIUnknownForObject(new VitaminCtrlStandIn());
            lock (table.SyncRoot)
            {
                table[typeof(VitaminCtrlClass)] = create;
            }
        }
        
        public int Connect()
        {
            connected = true;
            OnConnectionOK?.Invoke(default(EConnectionType));
            return 0;
        }
        
        public void Disconnect()
        {
            if (connected)
            {
                connected = false;
                OnConnectionBroken?.Invoke(default(EConnectionType));
            }
        }
        
        public void CloseConnect()
        {
            Disconnect();
        }
        
        public int GetConnectionStatus(out object pvData)
        {
            pvData = connected ? 1 : 0;
            return 0;
        }
        
        public int StartAVIConversion() { return -1; }
        public int StopAVIConversion() { return -1; }
        public int ChooseAVIVideoCompressor(string bstrDialogTitle) { return -1; }
        public int ChooseAVIAudioCompressor(string bstrDialogTitle) { return -1; }
        public int StartMediaRecord(EMediaType EMediaType) { return -1; }
        public int StopMediaRecord() { return -1; }
        public int SetLocation(string bstrLocation, bool bAutoCreate) { return -1; }
        public int SetDatabasePath(string newVal, bool bAutoCreate) { return -1; }
        public int StartMediaRecordEx(EMediaType EMediaType, bool bEventRecord) { return -1; }
        public int RepairLocation(string bstrLocation) { return -1; }
        public int RepairDatabase(string bstrDatabase) { return -1; }
        public string get_ServerConfigEntry(int lCfgIndex) { return ""; }
        public int GetSnapshot(EPictureFormat eFormat, out object pvData, out object pvInfo) { pvData = null; pvInfo = null; return -1; }
        public int SaveSnapshot(EPictureFormat eFormat, string bstrFileName) { return -1; }
        public int RestoreControlHandle() { return -1; }
        public int SaveSendMail(EPictureFormat nType, string bstrSendTo) { return -1; }
        public int SetBitmapHandle(int lBitmapHandle) { return -1; }
        public string get_ServerConfig(int lCfgIndex, int lExtraIdx) { return ""; }
        public int GetDigitalIn(int lPort, out object plData) { plData = null; return -1; }
        public int RecallPtzPosition(string bstrPos) { return -1; }
        public int SavePresetPosition(string bstrPosition) { return -1; }
        public int HttpCommand(string strUrlCommand, bool bPost, bool bReadData, out object strRetData) { strRetData = null; return -1; }
        public int GetPtzPresetPosition(out object pvData) { pvData = null; return -1; }
        public int SendDigitalOut(int lPort, int lValue) { return -1; }
        public int SendUartCommand(string bstrCMD, bool bFlush, int lPort) { return -1; }
        public int SendUartCommandBinary(object vData, bool bFlush, int lPort) { return -1; }
        public int SendCameraControlSpeed(ESpeedType eType, int lSpeed) { return -1; }
        public void hiddenFunction(EDBRecordEventType eEventType, EDBStatusCode eStatusCode, EPTZEnableFlag ePtz, EServerConfig eCfg, EAVIRecordState eRec, EControlButtonState eState) { }
        public int RefreshServerConfig() { return -1; }
        public int SetServerConfig(int lCfgIndex, int lExtraIdx, string bstrValue) { return -1; }
        public int UpdateServerConfig() { return -1; }
        public int SetServerDateTime(string bstrDate, string bstrTime) { return -1; }
        public int StartPacketInput(EMediaType EMediaType) { return -1; }
        public int InputMediaPacket(int lLength, ref object pvPacket) { return -1; }
        public int InputMediaPacketX(int lLength, int lDataPtr) { return -1; }
        public int StopPacketInput() { return -1; }
        public int GetUartData(out object pbstrData, int lReadLen, int lPort, int lTimeout) { pbstrData = null; return -1; }
        public int GetUartDataBinary(out object pvData, int lReadLen, int lPort, int lTimeout) { pvData = null; return -1; }
        public int SendCameraCommand(string bstrCMD, int lTimeout) { return -1; }
        public int SendCameraCommandMap(int lX, int lY) { return -1; }
    }
}
