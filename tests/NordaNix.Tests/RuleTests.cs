/*
 * Unit tests for model and check-service rules that need no form. They cover axis-count clamping
 * and resizing, property-change names, track display names, which files are auto-added, where
 * copied files go, and how the ProH check list is read. The last test assigns the static
 * CheckConfig.CheckVo, so that value persists for anything that runs later in the process.
 */
using System;
using System.IO;
using NordaNix;
using NordaNix.check;
using Xunit;

namespace NordaNix.Tests
{
    public class RuleTests
    {
        [Fact]
        public void AxisCountStaysWithinOneTo128AndResizesTheAxes()
        {
            UserSys sys = new UserSys();
            sys.axis[0].AbsValue1 = 42;
            // 300 clamps to 128. The array grows, keeps axis 0's value, and numbers each new axis
            // by its index.
            sys.AxisNum = 300;
            Assert.Equal(128, sys.AxisNum);
            Assert.Equal(128, sys.axis.Length);
            Assert.Equal(42, sys.axis[0].AbsValue1);
            Assert.Equal(127, sys.axis[127].AxisNanber);
            // 0 clamps up to 1, which shrinks the array to a single axis.
            sys.AxisNum = 0;
            Assert.Equal(1, sys.AxisNum);
            Assert.Single(sys.axis);
        }

        [Fact]
        public void FlyChangesNameTheirProperties()
        {
            UserFly fly = new UserFly();
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            fly.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            fly.FlyData = 3;
            fly.Flyname = "a";
            Assert.Equal(new[] { "FlyData", "Flyname" }, names);
        }

        [Fact]
        public void TrackNamesFollowTheirEnums()
        {
            TrackCfgMode track = new TrackCfgMode();
            track.TrackType = TrackType.ARC2;
            track.BuffMode = BufferMode.BUFFERED;
            track.TransMode = TransitionMode.MAX_PATH_DEVIATION;
            Assert.Equal("2轴圆弧插补", track.TrackName);
            Assert.Equal("BUFFERED", track.BuffModeName);
            Assert.Equal("MAX_PATH_DEVIATION", track.TransModeName);
        }

        [Fact]
        public void HeaderAndProjectFilesAreNeverAddedAutomatically()
        {
            // The header check ignores case in the extension. .cs files are excluded, while .bin
            // files are auto-added.
            Assert.False(CheckService.isAutoAddFile("ykcat.H"));
            Assert.False(CheckService.isAutoAddFile("NordaNix.cs"));
            Assert.True(CheckService.isAutoAddFile("ecat.bin"));
        }

        [Fact]
        public void CopyTargetsPutBinFilesTwiceAndTheLicenceInKMotion()
        {
            string pro = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "nordanix-des-" + Guid.NewGuid())).FullName;
            Assert.Equal(new[] { Path.Combine(pro, "ecat.bin"), Path.Combine(pro, "data", "ecat.bin") },
                CheckService.GetCopyDesFilePath(pro, "ecat.bin"));
            Assert.True(Directory.Exists(Path.Combine(pro, "data")));
            Assert.Equal(new[] { Path.Combine(pro, "KMotion", "kmotion.lic") }, CheckService.GetCopyDesFilePath(pro, "kmotion.lic"));
            Assert.Equal(new[] { Path.Combine(pro, "YKCat.dll") }, CheckService.GetCopyDesFilePath(pro, "YKCat.dll"));
        }

        [Fact]
        public void CheckListNamesProhFilesAndItsAbsenceIsReported()
        {
            string proh = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "nordanix-cfg-" + Guid.NewGuid())).FullName;
            // The blank line is dropped, the spaces around the name are trimmed, and each
            // backslash path is resolved under the ProH folder.
            File.WriteAllText(Path.Combine(proh, "check64.cfg"), "KMotion\\kmotion.lic\r\n\r\n  YKCat.dll  \r\n");
            CheckConfig.CheckVo = new CheckVo { Proh_path = proh };
            Assert.Equal(new[] { Path.Combine(proh, "KMotion", "kmotion.lic"), Path.Combine(proh, "YKCat.dll") }, CheckConfig.Config64);
            // With no check32.cfg present, reading Config32 throws a plain Exception whose message
            // ends with the missing-file text.
            Exception ex = Assert.Throws<Exception>(() => CheckConfig.Config32);
            Assert.EndsWith("check32.cfg文件不存在！", ex.Message);
        }
    }
}
