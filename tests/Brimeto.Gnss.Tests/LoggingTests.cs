using System;
using System.IO;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Xunit;

namespace Brimeto.Gnss.Tests
{
    [Collection("receiver")]
    public class LoggingTests
    {
        private readonly ReceiverFixture _receiver;

        public LoggingTests(ReceiverFixture receiver)
        {
            _receiver = receiver;
        }

        private LogSettings Settings(IBrasatecDataLogSurveyBeta log, SurveyLogSessionType type, string point)
        {
            var settings = new LogSettings(type);
            var height = log.CreateLogParameter(LogParameterType.LogAntennaHeight);
            height.HeightConfiguration = new AntennaHeightConfiguration(1.602, Brimeto.Brasatec.Interfaces.Gnss.Antenna.MeasurementMethod.Tripod);
            settings.Add(height);
            var interval = log.CreateLogParameter(LogParameterType.LogInterval);
            interval.Interval = 1;
            settings.Add(interval);
            if (point != null)
            {
                var name = log.CreateLogParameter(LogParameterType.LogPointName);
                name.Name = point;
                settings.Add(name);
            }

            return settings;
        }

        private static ILogInfoContainer Next(Events<LogInfoUpdateEventArgs> infos, Func<ILogInfoContainer, bool> match)
        {
            return infos.WaitFor(e => match(e.LogInfoContainer)).LogInfoContainer;
        }

        [Fact]
        public void StaticSessionReportsItsStateAndItsFileIsListedImportedAndDeleted()
        {
            var log = _receiver.Get<IBrasatecDataLogSurveyBeta>();
            var files = _receiver.Get<IBrasatecReceiverFilesBeta>();
            Assert.Throws<OperationNotSupportedException>(() => log.EndSurvey());

            LogSettings settings = Settings(log, SurveyLogSessionType.MeasureSingleStaticPoint, "PT4711");
            Assert.Throws<ArgumentException>(() => log.StartSurvey(settings));
            var duration = log.CreateLogParameter(LogParameterType.LogDuration);
            duration.Duration = 600;
            settings.Add(duration);

            var infos = new Events<LogInfoUpdateEventArgs>();
            ISurveyLogSession session = log.StartSurvey(settings);
            session.LogInfoUpdate += infos.Add;
            string folder = Path.Combine(Path.GetTempPath(), "gnss-import-" + Guid.NewGuid().ToString("N"));
            try
            {
                ILogInfoContainer state = Next(infos, c => c.HasLogInfo(LoggingInfoType.SurveyType));
                Assert.Equal(SurveyType.SingleStatic, state.GetLogInfo(LoggingInfoType.SurveyType).SurveyType);
                Assert.Equal(LogActivityState.Active, state.GetLogInfo(LoggingInfoType.LogState).LogActivityState);
                Assert.Equal(SessionState.Inprogress, state.GetLogInfo(LoggingInfoType.SessionState).SessionState);
                Assert.StartsWith("PT4711", state.GetLogInfo(LoggingInfoType.LogFileInfo).ReceiverFileInfo.FileName);
                Assert.Throws<OperationNotSupportedException>(() => log.StartSurvey(settings));
                Assert.Same(session, log.RunningSurveyLogSession);
                System.Threading.Thread.Sleep(1100);
                log.EndSurvey();

                IReceiverFileInfo file = files.ReadFileList().ReceiverFiles.Last(f => f.FileName.StartsWith("PT4711"));
                Assert.InRange(file.Size, 120u, 600u);
                Directory.CreateDirectory(folder);
                files.ImportFile(file, folder);
                Assert.Equal(file.Size, (uint)new FileInfo(Path.Combine(folder, file.FileName)).Length);

                files.DeleteFile(file);
                Assert.DoesNotContain(files.ReadFileList().ReceiverFiles, f => f.FileName == file.FileName);
                Assert.Throws<DriverException>(() => files.DeleteFile(file));
            }
            finally
            {
                session.LogInfoUpdate -= infos.Add;
                try
                {
                    log.EndSurvey();
                }
                catch (OperationNotSupportedException)
                {
                    // Already ended.
                }

                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void ScheduledSessionWaitsAndFastStaticSessionReportsItsOccupationTimes()
        {
            var log = _receiver.Get<IBrasatecDataLogSurveyBeta>();

            LogSettings scheduled = Settings(log, SurveyLogSessionType.LoadNextScheduledSurvey, "SCHED");
            var duration = log.CreateLogParameter(LogParameterType.LogDuration);
            duration.Duration = 300;
            scheduled.Add(duration);
            var start = log.CreateLogParameter(LogParameterType.LogStartTime);
            start.StartTime = DateTime.UtcNow.AddHours(1);
            scheduled.Add(start);
            var infos = new Events<LogInfoUpdateEventArgs>();
            ISurveyLogSession waiting = log.StartSurvey(scheduled);
            waiting.LogInfoUpdate += infos.Add;
            try
            {
                ILogInfoContainer state = Next(infos, c => c.HasLogInfo(LoggingInfoType.SessionState));
                Assert.Equal(SessionState.Waiting, state.GetLogInfo(LoggingInfoType.SessionState).SessionState);
                Assert.Equal(LogActivityState.Inactive, state.GetLogInfo(LoggingInfoType.LogState).LogActivityState);
            }
            finally
            {
                waiting.LogInfoUpdate -= infos.Add;
                log.EndSurvey();
            }

            LogSettings fast = Settings(log, SurveyLogSessionType.MeasureFastStaticPoint, null);
            var times = log.CreateLogParameter(LogParameterType.LogFastStaticTime);
            times.Time4SV = 900;
            times.Time5SV = 600;
            times.Time6SV = 300;
            fast.Add(times);
            infos.Clear();
            var session = (IFastStaticSurveyLogSession)log.StartSurvey(fast);
            session.LogInfoUpdate += infos.Add;
            try
            {
                var point = new LogSettings(SurveyLogSessionType.MeasureFastStaticPoint);
                Assert.Throws<ArgumentException>(() => session.StartMeasurement(point));
                var name = session.CreateSessionLogParameter(LogParameterType.LogPointName);
                name.Name = "FS01";
                point.Add(name);
                session.StartMeasurement(point);

                ILogInfoContainer state = Next(infos, c => c.HasLogInfo(LoggingInfoType.LoggingTimeFastStatic));
                Assert.Equal(SurveyType.FastStatic, state.GetLogInfo(LoggingInfoType.SurveyType).SurveyType);
                ILogTimeFastStatic required = state.GetLogInfo(LoggingInfoType.LoggingTimeFastStatic);
                Assert.Equal(new uint[] { 900, 600, 300 }, new[] { required.Time4SV, required.Time5SV, required.Time6SV });
                Assert.Equal(SurveyMotionState.OnFixedPoint, Next(infos, c => c.HasLogInfo(LoggingInfoType.SurveyMotionState)).GetLogInfo(LoggingInfoType.SurveyMotionState).SurveyMotionState);

                session.StoreMeasurement(point);
                Assert.Throws<OperationNotSupportedException>(() => session.StoreMeasurement(point));
            }
            finally
            {
                session.LogInfoUpdate -= infos.Add;
                log.EndSurvey();
            }
        }
    }
}
