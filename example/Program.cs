namespace VITAMINDECODERLib.Example
{
    using System;
    
    
    /// <summary>
    /// Connects to the control, prints the connection status, disconnects and prints it again.
    /// </summary>
    public static class Program
    {
        
        public static void Main()
        {
            // Register has to run before the control is created, because it only changes how later
            // creations are made.
            VitaminCtrlStandIn.Register();
            VitaminCtrlClass control = new VitaminCtrlClass();
            control.OnConnectionOK += type => Console.WriteLine("OnConnectionOK");
            control.OnConnectionBroken += type => Console.WriteLine("OnConnectionBroken");
            object status;
            control.Connect();
            control.GetConnectionStatus(out status);
            Console.WriteLine("status " + status);
            control.Disconnect();
            control.GetConnectionStatus(out status);
            Console.WriteLine("status " + status);
        }
    }
}
