/*
 * Drives the TestCS example form on the shared UI thread and makes two checks. A run must plot a
 * spectrum from a temporary file and take its channel count from a DPP.cfg in the working
 * directory, with a fallback once that file is gone. The native status structure must also map
 * each field to its own bytes. Every control access goes through fx.Ui, and the working directory
 * and environment variable are restored in finally because the ui collection shares process state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace NordaNix.Tests
{
    [Collection("ui")]
    public class DppTests
    {
        readonly UiFixture fx;

        public DppTests(UiFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>Runs the example's button and counts the red plot pixels on the screen.</summary>
        static int Run(TestCS.Form1 form)
        {
            ((Button)form.Controls["button1"]).PerformClick();
            // CopyFromScreen copies whatever is visible at the plot's screen position, so the form
            // must be shown and unobscured for the count to reflect the plot.
            Control plot = form.Controls["picPlot"];
            using (Bitmap shot = new Bitmap(plot.Width, plot.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(plot.PointToScreen(Point.Empty), Point.Empty, plot.Size);
                int red = 0;
                // Only exact pure red counts, so blended or anti-aliased pixels are ignored. The
                // result is 0 if nothing red was drawn.
                for (int x = 0; x < shot.Width; x++)
                    for (int y = 0; y < shot.Height; y++)
                        if (shot.GetPixel(x, y).ToArgb() == Color.Red.ToArgb())
                            red++;
                return red;
            }
        }

        [Fact]
        public void MeasurementLoadsDppCfgAndPlotsTheSpectrum()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "nordanix-dpp-" + Guid.NewGuid())).FullName;
            File.WriteAllText(Path.Combine(dir, "DPP.cfg"), "MCAC=512;");
            // Writes 512 lines with one count per channel. Channels 191 to 209 hold 400 and the
            // rest hold 2, which gives a single peak well above the baseline.
            File.WriteAllLines(Path.Combine(dir, "spectrum.txt"), Enumerable.Range(0, 512).Select(i => (i > 190 && i < 210 ? 400 : 2).ToString()));
            string cwd = Environment.CurrentDirectory;
            // The form is created after this point, so it runs with the temp folder as its working
            // directory. cwd was saved so finally can restore it.
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("DPPAPI_SPECTRUM", Path.Combine(dir, "spectrum.txt"));
            try
            {
                TestCS.Form1 form = fx.Ui(() => { TestCS.Form1 f = new TestCS.Form1(); f.Show(); return f; });
                Assert.True(fx.Ui(() => Run(form)) > 0);
                fx.Ui(() =>
                {
                    Assert.Equal("512", form.Controls["lblChannels"].Text);
                    Assert.StartsWith("MCAC=512;", form.lblFileConfig.Text);
                    // The file's MCAC=512 appears in lblFileConfig, while lblConfig is expected to
                    // start with MCAC=1024, so the two labels report different configurations.
                    Assert.StartsWith("MCAC=1024;", form.lblConfig.Text);
                    Assert.Contains("DP5", form.lblStatus.Text);
                });

                // Once DPP.cfg is removed, the next run is expected to report 1024 channels.
                File.Delete(Path.Combine(dir, "DPP.cfg"));
                fx.Ui(() => Run(form));
                Assert.Equal("1024", fx.Ui(() => form.Controls["lblChannels"].Text));
                fx.Ui(() => form.Dispose());
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Environment.SetEnvironmentVariable("DPPAPI_SPECTRUM", null);
            }
        }

        [Fact]
        public void StatusBlockFieldsReadFromTheirOwnBytes()
        {
            // Fetches the nested status type by its full name from the example's assembly. If the
            // name changes, GetType returns null and PtrToStructure throws, which fails the test.
            Type status = typeof(TestCS.Form1).Assembly.GetType("ConsoleApplication16.forDLL+_DPP_STATUS");
            // The 82-byte block gets distinct nonzero values at offsets 16, 24, 30, 31, 71, 79 and
            // 81. Fields expected to read 0 sit beside set bytes, so a misplaced field offset
            // shows up as a wrong value.
            byte[] block = new byte[82];
            BitConverter.GetBytes(6.5).CopyTo(block, 16);
            block[24] = 1;
            block[30] = 1;
            BitConverter.GetBytes(33.25).CopyTo(block, 31);
            BitConverter.GetBytes(9.75).CopyTo(block, 71);
            block[79] = 1;
            block[81] = 1;
            // Copies the bytes to unmanaged memory so PtrToStructure applies the struct's declared
            // layout. The memory is freed once the managed object has been built.
            IntPtr native = Marshal.AllocHGlobal(block.Length);
            Marshal.Copy(block, 0, native, block.Length);
            object read = Marshal.PtrToStructure(native, status);
            Marshal.FreeHGlobal(native);
            string[] names = { "Firmware", "StatDevInd", "BootStatus", "SetInputOffsetDone", "BoardTemp", "AccumulationTime", "StatMcaEnabled", "MCSDone", "PresetCountExpired" };
            // Each field is converted to double, so byte, integer and floating fields compare in
            // one array, in the same order as names.
            Assert.Equal(new[] { 6.5, 1, 0, 1, 33.25, 9.75, 1, 0, 1 }, names.Select(n => Convert.ToDouble(status.GetField(n).GetValue(read))));
        }
    }
}
