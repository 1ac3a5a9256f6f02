namespace VITAMINDECODERLib.Tests
{
    using System.Collections.Generic;
    using Xunit;
    
    
    public class ConnectionTests
    {
        
        public ConnectionTests()
        {
            VitaminCtrlStandIn.Register();
        }
        
        [Fact]
        public void ConnectAndDisconnectRaiseEventsAndSetStatus()
        {
            VitaminCtrlClass control = new VitaminCtrlClass();
            List<string> seen = new List<string>();
            control.OnConnectionOK += type => seen.Add("ok");
            control.OnConnectionBroken += type => seen.Add("broken");
            object status;
            
            control.GetConnectionStatus(out status);
            Assert.Equal(0, status);
            Assert.Equal(0, control.Connect());
            control.GetConnectionStatus(out status);
            Assert.Equal(1, status);
            control.Disconnect();
            control.GetConnectionStatus(out status);
            Assert.Equal(0, status);
            Assert.Equal(new[] { "ok", "broken" }, seen);
            
            VitaminCtrl viaCoClass = new VitaminCtrl();
            viaCoClass.OnConnectionOK += type => seen.Add("ok");
            viaCoClass.Connect();
            viaCoClass.GetConnectionStatus(out status);
            Assert.Equal(1, status);
            Assert.Equal(3, seen.Count);
        }
    }
}
