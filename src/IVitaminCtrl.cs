#pragma warning disable 1591

namespace VITAMINDECODERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 類別表已啟用。
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("000D2C68-B46B-461C-B5EC-83AC5202FE2C")]
    [ComImport()]
    public interface IVitaminCtrl
    {
        
        /// <summary>
        /// 開啟新的 AVI 錄影檔案
        /// </summary>
        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartAVIConversion();
        
        /// <summary>
        /// 關閉目前的 AVI 錄影檔案
        /// </summary>
        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopAVIConversion();
        
        /// <summary>
        /// 開啟視訊壓縮設定視窗以設定視訊壓縮參數。
        /// </summary>
        /// <param name="bstrDialogTitle">設定視窗的標題。</param>
        [DispId(309)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ChooseAVIVideoCompressor([In] [MarshalAs(UnmanagedType.BStr)] string bstrDialogTitle);
        
        /// <summary>
        /// 開啟音訊壓縮設定視窗以設定音訊壓縮參數。
        /// </summary>
        /// <param name="bstrDialogTitle">設定視窗的標題。</param>
        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ChooseAVIAudioCompressor([In] [MarshalAs(UnmanagedType.BStr)] string bstrDialogTitle);

        /// <summary>啟動伺服器端影像的錄影功能</summary>
        /// <param name="EMediaType"> 打包的傳輸媒體格式 </param>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartMediaRecord([In] EMediaType EMediaType);

        /// <summary>停止伺服器影像的錄影功能</summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopMediaRecord();

        /// <summary>選擇錄影的存放路徑</summary>
        /// <param name="bstrLocation"> 資料夾路徑名稱 </param>
        /// <param name="bAutoCreate"> 當資料夾路徑名稱不存在時是否自動建立 </param>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetLocation([In] [MarshalAs(UnmanagedType.BStr)] string bstrLocation, [In] bool bAutoCreate);

        /// <summary>選擇事件資料庫存放路徑</summary>
        /// <param name="newVal"> 資料夾路徑名稱 </param>
        /// <param name="bAutoCreate"> 當資料夾路徑名稱不存在時是否自動建立 </param>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetDatabasePath([In] [MarshalAs(UnmanagedType.BStr)] string newVal, [In] bool bAutoCreate);

        /// <summary>啟動伺服器端影像的錄影功能</summary>
        /// <param name="EMediaType"> 打包的傳輸媒體格式 </param>
        /// <param name="bEventRecord"> 是否將錄影事件記錄到資料庫 </param>
        [DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartMediaRecordEx([In] EMediaType EMediaType, [In] bool bEventRecord);

        /// <summary>重建影片資料夾</summary>
        /// <param name="bstrLocation"> 影片資料夾路徑名稱 </param>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RepairLocation([In] [MarshalAs(UnmanagedType.BStr)] string bstrLocation);

        /// <summary>重建事件資料庫</summary>
        /// <param name="bstrDatabase"> 事件資料庫路徑 </param>
        [DispId(153)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RepairDatabase([In] [MarshalAs(UnmanagedType.BStr)] string bstrDatabase);

        /// <summary>取得設定檔項目數值</summary>
        /// <param name="lCfgIndex"> 設定檔項目代碼 </param>
        [DispId(250)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ServerConfigEntry([In] int lCfgIndex);

        /// <summary>取得目前影像的快照(Snapshot)</summary>
        /// <param name="eFormat"> 指定影像的編碼格式 </param>
        /// <param name="pvData"> 暫存目前影像內容的位址 </param>
        /// <param name="pvInfo"> 暫存影像位元資訊表頭(BITMAPINFO) </param>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSnapshot([In] EPictureFormat eFormat, [Out] [MarshalAs(UnmanagedType.Struct)] out object pvData, [Out] [MarshalAs(UnmanagedType.Struct)] out object pvInfo);

        /// <summary>將目前影像存成檔案</summary>
        /// <param name="eFormat"> 指定影像的編碼格式 </param>
        /// <param name="bstrFileName"> 影像檔案存放路徑名稱 </param>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SaveSnapshot([In] EPictureFormat eFormat, [In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// <summary>將增益控制項的視窗控制代碼(hWnd)重新指定到原來的執行緒</summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RestoreControlHandle();

        /// <summary>將圖片存檔後寄送郵件給指定的對象</summary>
        /// <param name="nType"> 存檔類型 </param>
        /// <param name="bstrSendTo"> 郵件對象地址,若空白則按照伺服器端的設定 </param>
        [DispId(154)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SaveSendMail([In] EPictureFormat nType, [In] [MarshalAs(UnmanagedType.BStr)] string bstrSendTo);


        /// <summary>
        /// Because this is a dual interface imported with ComImport, calls through the vtable
        /// follow the order in which the methods are declared here. The DispId values are used only
        /// for late-bound calls. Inserting, removing or reordering a method therefore sends
        /// early-bound calls to the wrong slot, even though every DispId stays correct. The bitmap
        /// handle is passed as a 32-bit int, so a caller must convert a handle value to int before
        /// passing it.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetBitmapHandle([In] int lBitmapHandle);

        /// <summary>取得設定檔項目數值</summary>
        /// <param name="lCfgIndex"> 設定檔項目代碼 </param>
        /// <param name="lExtraIdx"> 擴充項目索引 </param>
        
        [DispId(234)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ServerConfig([In] int lCfgIndex, [In] int lExtraIdx);

        /// <summary>建立與影像、聲音、控制、傳輸等伺服器的連線</summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Connect();

        /// <summary>斷開所有的連線</summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();

        /// <summary>取得與影像、聲音、控制等伺服器的連線狀態 </summary>
        /// <param name="pvData"> 連線狀態的記錄內容 </param>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetConnectionStatus([Out] [MarshalAs(UnmanagedType.Struct)] out object pvData);

        /// <summary>在串流競爭狀態下用來偵測狀態輸入埠的電位</summary>
        /// <param name="lPort"> 狀態輸入埠編號 </param>
        /// <param name="plData"> 輸入信號, 0=Low, 1=High </param>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDigitalIn([In] int lPort, [Out] [MarshalAs(UnmanagedType.Struct)] out object plData);

        /// <summary>將攝影機轉到預設的指定位置</summary>
        /// <param name="bstrPos"> 預設位置的名稱 </param>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RecallPtzPosition([In] [MarshalAs(UnmanagedType.BStr)] string bstrPos);

        /// <summary>將目前位置記錄到遠端設備端的預設位置</summary>
        /// <param name="bstrPosition"> 預設位置的名稱 </param>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SavePresetPosition([In] [MarshalAs(UnmanagedType.BStr)] string bstrPosition);

        
        /// <summary>送出 HTTP 指令</summary>
        /// <param name="strUrlCommand"> HTTP 指令文字資料 </param>
        /// <param name="bPost"> 送出請求的方法(GET 或 POST) </param>
        /// <param name="bReadData"> 是否等待回傳資料 </param>
        /// <param name="strRetData"> HTTP 回應的資料內容 </param>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int HttpCommand([In] [MarshalAs(UnmanagedType.BStr)] string strUrlCommand, [In] bool bPost, [In] bool bReadData, [Out] [MarshalAs(UnmanagedType.Struct)] out object strRetData);

        /// <summary>取得攝影機轉到預設位置時的編號</summary>
        /// <param name="pvData"> 預設位置編號的陣列 </param>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetPtzPresetPosition([Out] [MarshalAs(UnmanagedType.Struct)] out object pvData);


        /// <summary>
        /// Like Disconnect, this returns void and gives the caller no status code. Every method
        /// here lacks PreserveSig, so any failing HRESULT from the control comes back as a
        /// COMException. For the methods that return int, the int is the method's own result value,
        /// not the HRESULT.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseConnect();

        /// <summary>輸出數位信號</summary>
        /// <param name="lPort"> 狀態輸出埠編號 </param>
        /// <param name="lValue"> 輸出信號, 0=Low, 1=High </param>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendDigitalOut([In] int lPort, [In] int lValue);

        /// <summary>送出傳輸端口命令 (只適用序列埠命令,不適用運動控制命令)</summary>
        /// <param name="bstrCMD"> 指令字串 </param>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendUartCommand(
                    [In] [MarshalAs(UnmanagedType.BStr)] string bstrCMD, 
                    [In] bool bFlush = false, 
                    [In] int lPort = 1);

        /// <summary>
        /// The data goes across as a VARIANT because object is marshaled with UnmanagedType.Struct.
        /// This means what the control receives depends on the managed type passed in; a byte
        /// array, for example, arrives as a SAFEARRAY inside the VARIANT. The defaults bFlush =
        /// false and lPort = 1 match SendUartCommand, so both calls use the same port unless one is
        /// named. C# copies optional parameter values into each calling assembly when it is
        /// compiled, so changing a default here has no effect on callers until they are rebuilt.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendUartCommandBinary(
                    [In] [MarshalAs(UnmanagedType.Struct)] object vData, 
                    [In] bool bFlush = false, 
                    [In] int lPort = 1);

        /// <summary>送出攝影機控制速度</summary>
        /// <param name="eType"> 控制速度的類型 </param>
        /// <param name="lSpeed"> 控制速度 </param>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendCameraControlSpeed([In] ESpeedType eType, [In] int lSpeed);


        /// <summary>模擬按鈕動作</summary>
        /// <param name="eEventType"> 錄影事件型態 </param>
        /// <param name="eStatusCode"> 設備端資料庫的處理狀況 </param>
        /// <param name="ePtz"> 啟動或關閉 PTZ 功能 </param>
        /// <param name="eCfg"> 更新或取得設定檔內容 </param>
        /// <param name="eRec"> 開始或停止影片錄影 </param>
        /// <param name="eState"> 按鈕狀態 </param>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void hiddenFunction(
                    [In] EDBRecordEventType eEventType, 
                    [In] EDBStatusCode eStatusCode, 
                    [In] EPTZEnableFlag ePtz, 
                    [In] EServerConfig eCfg, 
                    [In] EAVIRecordState eRec, 
                    [In] EControlButtonState eState);

        /// <summary>(更新設定檔方法1)將伺服器端的設定值更新到控制項</summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int RefreshServerConfig();

        /// <summary>(更新設定檔方法2)將設定值存放到控制項</summary>
        /// <param name="lCfgIndex"> 設定檔項目代碼 </param>
        /// <param name="lExtraIdx"> 擴充項目索引 </param>
        /// <param name="bstrValue"> 設定值字串 </param>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetServerConfig([In] int lCfgIndex, [In] int lExtraIdx, [In] [MarshalAs(UnmanagedType.BStr)] string bstrValue);

        /// <summary>(更新設定檔方法3)將控制項的設定值更新到伺服器端 </summary>
        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int UpdateServerConfig();

        /// <summary>設定伺服器端的日期與時間</summary>
        /// <param name="bstrDate"> 日期 </param>
        /// <param name="bstrTime"> 時間 </param>
        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetServerDateTime([In] [MarshalAs(UnmanagedType.BStr)] string bstrDate, [In] [MarshalAs(UnmanagedType.BStr)] string bstrTime);


        /// <summary>啟動視窗顯示支援</summary>
        /// <param name="EMediaType"> Media 類型 </param>
        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StartPacketInput([In] EMediaType EMediaType);

        /// <summary>由 IP 卡輸入利用 JAVAA 接收到的 Media Packet</summary>
        /// <param name="pvPacket"> 接收到 Media Packet 的暫存區 </param>
        /// <param name="lLength"> 接收到的長度 </param>
        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InputMediaPacket([In] int lLength, [In] [MarshalAs(UnmanagedType.Struct)] ref object pvPacket);

        /// <summary>由 IP 卡輸入利用 JAVAA 接收到的 Media Packet</summary>
        /// <param name="lDataPtr"> 接收到 Media Packet 的暫存區記憶體位置 </param>
        /// <param name="lLength"> 接收到的長度 </param>
        [DispId(313)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int InputMediaPacketX([In] int lLength, [In] int lDataPtr);

        /// <summary>關閉視窗顯示支援</summary>
        [DispId(314)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int StopPacketInput();


        /// <summary>由傳輸端口取得訊息資料</summary>
        /// <param name="pbstrData"> 讀到的資料 </param>
        /// <param name="lReadLen"> 要求讀取的長度 </param>
        /// <param name="lPort"> 傳輸端口編號 </param>
        /// <param name="lTimeout"> 等待逾時(毫秒) </param>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetUartData([Out] [MarshalAs(UnmanagedType.Struct)] out object pbstrData, [In] int lReadLen, [In] int lPort = 1, [In] int lTimeout = 3000);

        /// <summary>由傳輸端口取得訊息資料</summary>
        /// <param name="pvData"> 讀到的資料 </param>
        /// <param name="lReadLen"> 要求讀取的長度 </param>
        /// <param name="lPort"> 傳輸端口編號 </param>
        /// <param name="lTimeout"> 等待逾時(毫秒) </param>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetUartDataBinary([Out] [MarshalAs(UnmanagedType.Struct)] out object pvData, [In] int lReadLen, [In] int lPort = 1, [In] int lTimeout = 3000);

        
        /// <summary>
        /// The default timeout of 30000 is in milliseconds, which is 30 seconds. That is ten times
        /// the 3000 ms default of GetUartData and GetUartDataBinary, so a caller that relies on the
        /// default can block for up to half a minute on this call. As with the other optional
        /// values on this interface, the default is fixed into callers when they are compiled.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendCameraCommand([In] [MarshalAs(UnmanagedType.BStr)] string bstrCMD, [In] int lTimeout = 30000);

        /// <summary>
        /// lX and lY are passed to the control as two plain 32-bit integers with no range check on
        /// this side. Any limits on their values are applied, if at all, by the control or the
        /// camera.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SendCameraCommandMap([In] int lX, [In] int lY);
    }
}
