namespace VITAMINDECODERLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Xunit;
    
    
    public class ControlTests
    {
        
        private readonly VitaminCtrlClass control;
        
        public ControlTests()
        {
            VitaminCtrlStandIn.Register();
            control = new VitaminCtrlClass();
        }
        
        [Fact]
        public void ConnectAndDisconnectRaiseEventsAndSetStatus()
        {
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
            // Disconnect raises the broken event only because the control was connected; a second
            // Disconnect would add nothing to seen.
            Assert.Equal(new[] { "ok", "broken" }, seen);
            
            VitaminCtrl viaCoClass = new VitaminCtrl();
            viaCoClass.OnConnectionOK += type => seen.Add("ok");
            viaCoClass.Connect();
            viaCoClass.GetConnectionStatus(out status);
            Assert.Equal(1, status);
            Assert.Equal(3, seen.Count);
        }
        
        [Fact]
        public void ServerConfigGoesToTheServerAndBack()
        {
            // An unset key reads as the empty string, not null.
            Assert.Equal("", control.get_ServerConfig(7, 1));
            // get_ServerConfigEntry(7) reads key (7, 0), so it returns what was stored under extra
            // index 0.
            control.SetServerConfig(7, 0, "cam");
            Assert.Equal("cam", control.get_ServerConfigEntry(7));
            // UpdateServerConfig copies the control's table to the server's table. The later
            // change to "changed" touches only the control's copy, and RefreshServerConfig copies
            // the server's table back, so the value is "cam" again.
            Assert.Equal(0, control.UpdateServerConfig());
            control.SetServerConfig(7, 0, "changed");
            Assert.Equal(0, control.RefreshServerConfig());
            Assert.Equal("cam", control.get_ServerConfig(7, 0));
            // An empty date or time gives -1 and stores nothing; the strings are only checked for
            // emptiness.
            Assert.Equal(-1, control.SetServerDateTime("2026/12/13", ""));
            Assert.Equal(0, control.SetServerDateTime("2026/12/13", "12:00:00"));
        }
        
        [Fact]
        public void RecordingNeedsALocation()
        {
            // A GUID-named temp folder does not exist yet, so SetLocation without autoCreate must
            // fail.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            List<int> statuses = new List<int>();
            control.OnRecordStatus += (code, param) => statuses.Add(code);
            try
            {
                // No location is set yet, so recording is refused and no status event reaches
                // statuses.
                Assert.Equal(-1, control.StartMediaRecord(default(EMediaType)));
                Assert.Equal(-1, control.SetLocation(folder, false));
                // RepairLocation only tests whether the folder exists.
                Assert.Equal(-1, control.RepairLocation(folder));
                // With autoCreate the folder is created and then taken as the location.
                Assert.Equal(0, control.SetLocation(folder, true));
                Assert.True(Directory.Exists(folder));
                // The folder now exists, so the database path can take it without creating
                // anything.
                Assert.Equal(0, control.SetDatabasePath(folder, false));
                Assert.Equal(0, control.RepairDatabase(folder));
                // StartMediaRecordEx ignores the event flag and raises status 1. The stop raises
                // 0, and the second stop fails because nothing is recording, which leaves statuses
                // as [1, 0].
                Assert.Equal(0, control.StartMediaRecordEx(default(EMediaType), true));
                Assert.Equal(0, control.StopMediaRecord());
                Assert.Equal(-1, control.StopMediaRecord());
                Assert.Equal(new[] { 1, 0 }, statuses);
            }
            finally
            {
                // Directory.Delete without recursion works here only because nothing was written
                // into the folder.
                Directory.Delete(folder);
            }
        }
        
        [Fact]
        public void AVIConversionStartsOnceAndStops()
        {
            List<int> states = new List<int>();
            control.OnAVIStatus += state => states.Add((int)state);
            // Choosing a compressor only keeps the title and shows no dialog.
            Assert.Equal(0, control.ChooseAVIVideoCompressor("video"));
            Assert.Equal(0, control.ChooseAVIAudioCompressor("audio"));
            // A stop before any start fails, and so does a second start while converting. Neither
            // raises an event, so states holds only 1 from the start and 0 from the stop.
            Assert.Equal(-1, control.StopAVIConversion());
            Assert.Equal(0, control.StartAVIConversion());
            Assert.Equal(-1, control.StartAVIConversion());
            Assert.Equal(0, control.StopAVIConversion());
            Assert.Equal(new[] { 1, 0 }, states);
        }
        
        [Fact]
        public void InputPacketBecomesTheFrame()
        {
            // The packet has five bytes, but the length argument below takes only the first three.
            object packet = new byte[] { 1, 2, 3, 4, 5 };
            object seenPacket = null;
            object seenFrame = null;
            control.OnNewPacket += (bool video, ref object piece) => seenPacket = piece;
            control.OnNewVideo += (bool signal, bool decoded, ref object piece) => seenFrame = piece;
            // Input is refused before StartPacketInput, and no event fires.
            Assert.Equal(-1, control.InputMediaPacket(3, ref packet));
            control.StartPacketInput(default(EMediaType));
            Assert.Equal(0, control.InputMediaPacket(3, ref packet));
            // OnNewPacket receives the packet as passed in, all five bytes. OnNewVideo receives
            // the three-byte copy, which also becomes the frame.
            Assert.Equal(packet, seenPacket);
            Assert.Equal(new byte[] { 1, 2, 3 }, seenFrame);
            control.StopPacketInput();
            // After StopPacketInput, input is refused again.
            Assert.Equal(-1, control.InputMediaPacket(3, ref packet));
        }
        
        [Fact]
        public void SnapshotTakesTheCurrentFrame()
        {
            object data;
            object info;
            string file = Path.GetTempFileName();
            // With no frame yet, all three picture calls return -1.
            Assert.Equal(-1, control.GetSnapshot(default(EPictureFormat), out data, out info));
            Assert.Equal(-1, control.SaveSnapshot(default(EPictureFormat), file));
            Assert.Equal(-1, control.SaveSendMail(default(EPictureFormat), ""));
            object packet = new byte[] { 9, 8 };
            control.StartPacketInput(default(EMediaType));
            // Feeding two bytes makes {9, 8} the frame, so GetSnapshot returns it as data and its
            // length, 2, as info.
            control.InputMediaPacket(2, ref packet);
            Assert.Equal(0, control.GetSnapshot(default(EPictureFormat), out data, out info));
            Assert.Equal(packet, data);
            Assert.Equal(2, info);
            // SaveSnapshot writes the raw frame bytes whatever the format, so the file reads back
            // as {9, 8}.
            Assert.Equal(0, control.SaveSnapshot(default(EPictureFormat), file));
            Assert.Equal(packet, File.ReadAllBytes(file));
            File.Delete(file);
            Assert.Equal(0, control.SaveSendMail(default(EPictureFormat), ""));
            Assert.Equal(0, control.SetBitmapHandle(42));
        }
        
        [Fact]
        public void PresetsAndCameraCommands()
        {
            object numbers;
            // Recall fails for a name that was never saved.
            Assert.Equal(-1, control.RecallPtzPosition("door"));
            control.SavePresetPosition("door");
            control.SavePresetPosition("gate");
            Assert.Equal(0, control.RecallPtzPosition("door"));
            // The positions come back 1-based, one per saved preset, not as names: two saves give
            // {1, 2}.
            control.GetPtzPresetPosition(out numbers);
            Assert.Equal(new[] { 1, 2 }, numbers);
            // Camera commands need a connection. Once connected, an empty command string still
            // fails.
            Assert.Equal(-1, control.SendCameraCommandMap(10, 20));
            control.Connect();
            Assert.Equal(0, control.SendCameraControlSpeed(default(ESpeedType), 3));
            Assert.Equal(0, control.SendCameraCommand("zoom"));
            Assert.Equal(-1, control.SendCameraCommand(""));
            Assert.Equal(0, control.SendCameraCommandMap(10, 20));
        }
        
        [Fact]
        public void DigitalOutComesBackIn()
        {
            List<int[]> alerts = new List<int[]>();
            control.OnDIDOAlert += (flag, bits) => alerts.Add(new[] { flag, bits });
            object value;
            // Port n maps to bit n - 1. Setting port 1 gives bits 1, setting port 2 gives 3, and
            // clearing port 1 leaves 2. Each alert carries the port's bit and the new bits, which
            // gives {1,1}, {2,3} and {1,2}.
            control.SendDigitalOut(1, 1);
            control.SendDigitalOut(2, 1);
            control.SendDigitalOut(1, 0);
            control.GetDigitalIn(2, out value);
            Assert.Equal(1, value);
            control.GetDigitalIn(1, out value);
            Assert.Equal(0, value);
            // Port 3 was never set, so it reads 0.
            control.GetDigitalIn(3, out value);
            Assert.Equal(0, value);
            Assert.Equal(new[] { new[] { 1, 1 }, new[] { 2, 3 }, new[] { 1, 2 } }, alerts);
        }
        
        [Fact]
        public void UartLoopsBack()
        {
            object data;
            // Port 2 has no buffer yet, so the read fails.
            Assert.Equal(-1, control.GetUartData(out data, 4, 2));
            control.SendUartCommand("stale", false, 2);
            // The flush drops "stale" before "ping" is added, and the binary 7 follows. The buffer
            // then holds p, i, n, g, 7, and a read of 4 bytes takes "ping".
            control.SendUartCommand("ping", true, 2);
            control.SendUartCommandBinary(new byte[] { 7 }, false, 2);
            Assert.Equal(0, control.GetUartData(out data, 4, 2));
            Assert.Equal("ping", data);
            // A read longer than the buffer takes what is left, the single 7; the emptied buffer
            // then gives -1.
            Assert.Equal(0, control.GetUartDataBinary(out data, 10, 2));
            Assert.Equal(new byte[] { 7 }, data);
            Assert.Equal(-1, control.GetUartDataBinary(out data, 10, 2));
        }
        
        [Fact]
        public void HttpCommandNeedsAConnection()
        {
            object reply;
            // Without a connection the command is refused and the reply stays null.
            Assert.Equal(-1, control.HttpCommand("/cgi-bin/status", false, true, out reply));
            control.Connect();
            Assert.Equal(-1, control.HttpCommand("", false, true, out reply));
            // When read data is requested, the reply echoes the method and the command. Without
            // that request, the reply stays null.
            Assert.Equal(0, control.HttpCommand("/cgi-bin/status", true, true, out reply));
            Assert.Equal("POST /cgi-bin/status", reply);
            Assert.Equal(0, control.HttpCommand("/cgi-bin/status", false, false, out reply));
            Assert.Null(reply);
        }
        
        [Fact]
        public void CameraEventsReachTheSubscriber()
        {
            List<object> seen = new List<object>();
            control.OnClick += (x, y) => seen.Add(x + y);
            control.OnMDAlert += (ref object status) => seen.Add(status);
            control.OnNewAudioPiece += (ref object piece) => seen.Add(piece);
            control.OnServerModelType += type => seen.Add(type);
            VitaminCtrlStandIn.Last.RaiseClick(3, 4);
            VitaminCtrlStandIn.Last.RaiseMDAlert("window 1");
            VitaminCtrlStandIn.Last.RaiseNewAudioPiece(new byte[] { 5 });
            VitaminCtrlStandIn.Last.RaiseServerModelType((EServerModelType)2);
            Assert.Equal(new object[] { 7, "window 1", new byte[] { 5 }, (EServerModelType)2 }, seen);
        }
    }
}
