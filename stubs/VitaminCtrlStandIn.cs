// A plain stand-in for the video decoder control and the camera behind it, which this machine
// does not have. Register() plugs it in, so that new VitaminCtrlClass() creates one of these.
namespace VITAMINDECODERLib
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;
    
    
    /// <summary>
    /// Keeps the control's state in memory and loops the camera's side back: what is sent to a
    /// serial port or a digital output comes back from it, and an input packet becomes the frame.
    /// A call that fails returns -1, else 0.
    /// </summary>
    public class VitaminCtrlStandIn : IVitaminCtrl, _IVitaminCtrlEvents_Event
    {
        
        private bool connected;
        private Dictionary<(int, int), string> controlConfig = new Dictionary<(int, int), string>();
        private Dictionary<(int, int), string> serverConfig = new Dictionary<(int, int), string>();
        private string serverDate;
        private string serverTime;
        private string location;
        private string databasePath;
        private bool recording;
        private string videoCompressorTitle;
        private string audioCompressorTitle;
        private bool converting;
        private bool packetInput;
        private byte[] frame;
        private int bitmapHandle;
        private readonly List<string> presets = new List<string>();
        private int digitalBits;
        private readonly Dictionary<int, List<byte>> uartBuffers = new Dictionary<int, List<byte>>();
        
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
        /// The stand-in behind the control created last, to raise the camera's events on.
        /// </summary>
        public static VitaminCtrlStandIn Last { get; private set; }
        
        /// <summary>
        /// Makes every later new VitaminCtrlClass() (and new VitaminCtrl()) create a stand-in, by
        /// putting its creation delegate where the runtime looks before it asks COM.
        /// </summary>
        public static void Register()
        {
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.Static | BindingFlags.NonPublic);
            Hashtable table = (Hashtable)field.GetValue(null);
            ObjectCreationDelegate create = aggregator => Marshal.GetIUnknownForObject(Last = new VitaminCtrlStandIn());
            table[typeof(VitaminCtrlClass)] = create;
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
        
        public int SetServerConfig(int lCfgIndex, int lExtraIdx, string bstrValue)
        {
            controlConfig[(lCfgIndex, lExtraIdx)] = bstrValue;
            return 0;
        }
        
        public string get_ServerConfig(int lCfgIndex, int lExtraIdx)
        {
            string value;
            return controlConfig.TryGetValue((lCfgIndex, lExtraIdx), out value) ? value : "";
        }
        
        public string get_ServerConfigEntry(int lCfgIndex)
        {
            return get_ServerConfig(lCfgIndex, 0);
        }
        
        public int UpdateServerConfig()
        {
            serverConfig = new Dictionary<(int, int), string>(controlConfig);
            return 0;
        }
        
        public int RefreshServerConfig()
        {
            controlConfig = new Dictionary<(int, int), string>(serverConfig);
            return 0;
        }
        
        public int SetServerDateTime(string bstrDate, string bstrTime)
        {
            if (string.IsNullOrEmpty(bstrDate) || string.IsNullOrEmpty(bstrTime))
            {
                return -1;
            }
            serverDate = bstrDate;
            serverTime = bstrTime;
            return 0;
        }
        
        public int SetLocation(string bstrLocation, bool bAutoCreate)
        {
            return TakeFolder(bstrLocation, bAutoCreate, ref location);
        }
        
        public int SetDatabasePath(string newVal, bool bAutoCreate)
        {
            return TakeFolder(newVal, bAutoCreate, ref databasePath);
        }
        
        private static int TakeFolder(string path, bool autoCreate, ref string folder)
        {
            if (!Directory.Exists(path))
            {
                if (!autoCreate)
                {
                    return -1;
                }
                Directory.CreateDirectory(path);
            }
            folder = path;
            return 0;
        }
        
        public int StartMediaRecord(EMediaType EMediaType)
        {
            if (location == null)
            {
                return -1;
            }
            recording = true;
            OnRecordStatus?.Invoke(1, (int)EMediaType);
            return 0;
        }
        
        public int StartMediaRecordEx(EMediaType EMediaType, bool bEventRecord)
        {
            return StartMediaRecord(EMediaType);
        }
        
        public int StopMediaRecord()
        {
            if (!recording)
            {
                return -1;
            }
            recording = false;
            OnRecordStatus?.Invoke(0, 0);
            return 0;
        }
        
        public int RepairLocation(string bstrLocation)
        {
            return Directory.Exists(bstrLocation) ? 0 : -1;
        }
        
        public int RepairDatabase(string bstrDatabase)
        {
            return Directory.Exists(bstrDatabase) ? 0 : -1;
        }
        
        /// <summary>
        /// Shows no dialog; the title is kept.
        /// </summary>
        public int ChooseAVIVideoCompressor(string bstrDialogTitle)
        {
            videoCompressorTitle = bstrDialogTitle;
            return 0;
        }
        
        public int ChooseAVIAudioCompressor(string bstrDialogTitle)
        {
            audioCompressorTitle = bstrDialogTitle;
            return 0;
        }
        
        public int StartAVIConversion()
        {
            if (converting)
            {
                return -1;
            }
            converting = true;
            OnAVIStatus?.Invoke((EAVIRecordState)1);
            return 0;
        }
        
        public int StopAVIConversion()
        {
            if (!converting)
            {
                return -1;
            }
            converting = false;
            OnAVIStatus?.Invoke((EAVIRecordState)0);
            return 0;
        }
        
        public int StartPacketInput(EMediaType EMediaType)
        {
            packetInput = true;
            return 0;
        }
        
        public int InputMediaPacket(int lLength, ref object pvPacket)
        {
            if (!packetInput)
            {
                return -1;
            }
            byte[] bytes = new byte[lLength];
            Array.Copy((byte[])pvPacket, bytes, lLength);
            TakeFrame(bytes, ref pvPacket);
            return 0;
        }
        
        public int InputMediaPacketX(int lLength, int lDataPtr)
        {
            if (!packetInput)
            {
                return -1;
            }
            byte[] bytes = new byte[lLength];
            Marshal.Copy(new IntPtr(lDataPtr), bytes, 0, lLength);
            object packet = bytes;
            TakeFrame(bytes, ref packet);
            return 0;
        }
        
        private void TakeFrame(byte[] bytes, ref object packet)
        {
            frame = bytes;
            object piece = bytes;
            OnNewPacket?.Invoke(true, ref packet);
            OnNewVideo?.Invoke(true, true, ref piece);
        }
        
        public int StopPacketInput()
        {
            packetInput = false;
            return 0;
        }
        
        public int GetSnapshot(EPictureFormat eFormat, out object pvData, out object pvInfo)
        {
            pvData = frame;
            pvInfo = frame?.Length;
            return frame == null ? -1 : 0;
        }
        
        public int SaveSnapshot(EPictureFormat eFormat, string bstrFileName)
        {
            if (frame == null)
            {
                return -1;
            }
            File.WriteAllBytes(bstrFileName, frame);
            return 0;
        }
        
        public int SaveSendMail(EPictureFormat nType, string bstrSendTo)
        {
            return frame == null ? -1 : 0;
        }
        
        public int SetBitmapHandle(int lBitmapHandle)
        {
            bitmapHandle = lBitmapHandle;
            return 0;
        }
        
        public int SavePresetPosition(string bstrPosition)
        {
            presets.Add(bstrPosition);
            return 0;
        }
        
        public int RecallPtzPosition(string bstrPos)
        {
            return presets.Contains(bstrPos) ? 0 : -1;
        }
        
        public int GetPtzPresetPosition(out object pvData)
        {
            int[] numbers = new int[presets.Count];
            for (int i = 0; i < numbers.Length; i++)
            {
                numbers[i] = i + 1;
            }
            pvData = numbers;
            return 0;
        }
        
        public int SendCameraControlSpeed(ESpeedType eType, int lSpeed)
        {
            return connected ? 0 : -1;
        }
        
        public int SendCameraCommand(string bstrCMD, int lTimeout)
        {
            return connected && !string.IsNullOrEmpty(bstrCMD) ? 0 : -1;
        }
        
        public int SendCameraCommandMap(int lX, int lY)
        {
            return connected ? 0 : -1;
        }
        
        /// <summary>
        /// The outputs are wired back to the inputs: port n is bit n - 1.
        /// </summary>
        public int SendDigitalOut(int lPort, int lValue)
        {
            int bit = 1 << (lPort - 1);
            digitalBits = lValue != 0 ? digitalBits | bit : digitalBits & ~bit;
            OnDIDOAlert?.Invoke(bit, digitalBits);
            return 0;
        }
        
        public int GetDigitalIn(int lPort, out object plData)
        {
            plData = (digitalBits >> (lPort - 1)) & 1;
            return 0;
        }
        
        /// <summary>
        /// Each serial port is wired back to itself: what is sent waits in its buffer to be read.
        /// </summary>
        public int SendUartCommand(string bstrCMD, bool bFlush, int lPort)
        {
            return SendUartCommandBinary(Encoding.UTF8.GetBytes(bstrCMD), bFlush, lPort);
        }
        
        public int SendUartCommandBinary(object vData, bool bFlush, int lPort)
        {
            List<byte> buffer;
            if (!uartBuffers.TryGetValue(lPort, out buffer))
            {
                buffer = uartBuffers[lPort] = new List<byte>();
            }
            if (bFlush)
            {
                buffer.Clear();
            }
            buffer.AddRange((byte[])vData);
            return 0;
        }
        
        public int GetUartData(out object pbstrData, int lReadLen, int lPort, int lTimeout)
        {
            byte[] bytes = TakeUart(lReadLen, lPort);
            pbstrData = bytes == null ? null : Encoding.UTF8.GetString(bytes);
            return bytes == null ? -1 : 0;
        }
        
        public int GetUartDataBinary(out object pvData, int lReadLen, int lPort, int lTimeout)
        {
            byte[] bytes = TakeUart(lReadLen, lPort);
            pvData = bytes;
            return bytes == null ? -1 : 0;
        }
        
        private byte[] TakeUart(int readLen, int port)
        {
            List<byte> buffer;
            if (!uartBuffers.TryGetValue(port, out buffer) || buffer.Count == 0)
            {
                return null;
            }
            int count = Math.Min(readLen, buffer.Count);
            byte[] bytes = buffer.GetRange(0, count).ToArray();
            buffer.RemoveRange(0, count);
            return bytes;
        }
        
        public int HttpCommand(string strUrlCommand, bool bPost, bool bReadData, out object strRetData)
        {
            strRetData = null;
            if (!connected || string.IsNullOrEmpty(strUrlCommand))
            {
                return -1;
            }
            if (bReadData)
            {
                strRetData = (bPost ? "POST " : "GET ") + strUrlCommand;
            }
            return 0;
        }
        
        public int RestoreControlHandle()
        {
            return 0;
        }
        
        public void hiddenFunction(EDBRecordEventType eEventType, EDBStatusCode eStatusCode, EPTZEnableFlag ePtz, EServerConfig eCfg, EAVIRecordState eRec, EControlButtonState eState)
        {
        }
        
        /// <summary>
        /// Raise the events that come from the camera or the control's window, as they would.
        /// </summary>
        public void RaiseClick(int lX, int lY)
        {
            OnClick?.Invoke(lX, lY);
        }
        
        public void RaiseMDAlert(object vWinStatus)
        {
            OnMDAlert?.Invoke(ref vWinStatus);
        }
        
        public void RaiseNewAudioPiece(object vPiece)
        {
            OnNewAudioPiece?.Invoke(ref vPiece);
        }
        
        public void RaiseServerModelType(EServerModelType eNewServerModelType)
        {
            OnServerModelType?.Invoke(eNewServerModelType);
        }
    }
}
