using System;
using System.IO;
using System.Threading;
using Xunit;

namespace MelririxViewer.Tests
{
    public class SensorLinkTests
    {
        [Fact]
        public void Gsensor_answered_ok_ng_and_not_at_all()
        {
            using (SensorStandIn standIn = new SensorStandIn(40, 1))
            {
                SensorStream stream = new SensorStream();
                SenbCmd senb = new SenbCmd();
                Assert.True(stream.Open(standIn.Ports[0]));
                stream.SetCmdResp(senb);
                stream.SetCmdMode(true);
                senb.SetGsensorCmd(1);
                senb.SendGsensorCmd(1);
                Assert.Equal(0, senb.GetRetCmd());
                stream.SetCmdMode(true);
                senb.SetGsensorCmd(7);
                senb.SendGsensorCmd(7);
                Assert.Equal(1, senb.GetRetCmd());
                Assert.False(stream.Close());
                senb.SetGsensorCmd(1);
                Assert.False(stream.WriteCmd(false, "gsensor 1"));
                Assert.Equal(2, senb.GetRetCmd());
            }
        }
    }
}
