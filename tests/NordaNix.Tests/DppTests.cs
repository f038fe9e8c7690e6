using System;
using System.Drawing;
using System.IO;
using System.Linq;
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
            Control plot = form.Controls["picPlot"];
            using (Bitmap shot = new Bitmap(plot.Width, plot.Height))
            {
                using (Graphics g = Graphics.FromImage(shot))
                    g.CopyFromScreen(plot.PointToScreen(Point.Empty), Point.Empty, plot.Size);
                int red = 0;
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
            File.WriteAllLines(Path.Combine(dir, "spectrum.txt"), Enumerable.Range(0, 512).Select(i => (i > 190 && i < 210 ? 400 : 2).ToString()));
            string cwd = Environment.CurrentDirectory;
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
                    Assert.StartsWith("MCAC=1024;", form.lblConfig.Text);
                    Assert.Contains("DP5", form.lblStatus.Text);
                });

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
    }
}
