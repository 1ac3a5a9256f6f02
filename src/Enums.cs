namespace VITAMINDECODERLib
{
    
    /// <summary>
    /// The enums of the type library. Their values are defined by the control and pass to it as
    /// 32-bit integers; no member is named on this side.
    /// </summary>
    public enum EMediaType
    {
    }
    
    public enum EPictureFormat
    {
    }
    
    public enum ESpeedType
    {
    }
    
    public enum EDBRecordEventType
    {
    }
    
    public enum EDBStatusCode
    {
    }
    
    public enum EPTZEnableFlag
    {
    }
    
    public enum EServerConfig
    {
    }
    
    public enum EAVIRecordState
    {
    }
    
    public enum EControlButtonState
    {
    }
    
    public enum EConnectionType
    {
    }
    
    public enum EServerModelType
    {
    }
}
