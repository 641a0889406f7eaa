using System;
using Brimeto.Sally.InstrumentManager;
using Brimeto.Sally.InstrumentManagerService;
using Brimeto.Types;
using Xunit;

namespace Brimeto.Xnp.Tests
{
    public class SallyMessageTests
    {
        [Fact]
        public void GetRunningTasksResponseRoundTrips()
        {
            var tasks = new TArray<ImTaskType>(new[] { new ImTaskType(ImTask.Scanning), new ImTaskType(ImTask.Tracking) });
            byte[] data = Wire.Pack(new GetRunningTasks_Response(tasks));
            Assert.Equal("02-00-00-00-03-00-00-00-01-00-00-00", BitConverter.ToString(data));

            var back = Wire.Unpack(data, new GetRunningTasks_Response());
            Assert.True(back.ParsedOk);
            Assert.Equal(new[] { ImTask.Scanning, ImTask.Tracking }, Array.ConvertAll(back.ImTasks, t => t.Task));
        }

        [Fact]
        public void StartScanPlanarFrameRequestRoundTrips()
        {
            var request = new StartScanPlanarFrameAngularResolution_Request(AngularScanResolution.Res025Millirad, ScanPointFormat.Ply,
                new TArray<SphericalAngle>(new[] { new SphericalAngle(1.25, -0.5) }));
            byte[] data = Wire.Pack(request);
            Assert.Equal(25, data.Length);

            var back = Wire.Unpack(data, new StartScanPlanarFrameAngularResolution_Request());
            Assert.True(back.ParsedOk);
            Assert.Equal(AngularScanResolution.Res025Millirad, back.Resolution);
            Assert.Equal(ScanPointFormat.Ply, back.PointFormat);
            Assert.Single(back.Vertices);
            Assert.Equal(1.25, (double)back.Vertices[0].HAngle);
            Assert.Equal(-0.5, (double)back.Vertices[0].VAngle);
        }

        [Fact]
        public void MeasureCompleteEventRoundTrips()
        {
            var measure = new MeasureData(0.5, 1.5, AngleStatus.Invalid, 12.25, DistStatus.NoTarget);
            byte[] data = Wire.Pack(new MeasureComplete_Event(measure));
            Assert.Equal(29, data.Length);

            var back = Wire.Unpack(data, new MeasureComplete_Event());
            Assert.True(back.ParsedOk);
            Assert.Equal(2, back.Func_Id);
            Assert.Equal(48, back.Func_InterfaceId);
            Assert.Equal(0.5, (double)back.MeasureData.HAngle);
            Assert.Equal(1.5, (double)back.MeasureData.VAngle);
            Assert.Equal(AngleStatus.Invalid, back.MeasureData.AngleStatus);
            Assert.Equal(12.25, (double)back.MeasureData.Distance);
            Assert.Equal(DistStatus.NoTarget, back.MeasureData.DistStatus);
        }
    }
}
