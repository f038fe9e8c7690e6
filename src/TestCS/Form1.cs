/*
 * Implements a Windows Forms test window that talks to the DPP device through the native
 * DppApi.dll wrappers and draws the returned spectrum. A button click runs Measurements, which
 * opens and closes the native handle within the one call and fills the status and configuration
 * labels along the way. It returns the data buffer, and the channel count travels back through the
 * text of lblChannels. PlotData then scales that buffer, and UpdatePlot draws it onto picPlot.
 */
namespace TestCS
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Text;
	using System.Windows.Forms;
	using ConsoleApplication16;

	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label lblConfig;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label lblFileConfig;
		private System.Windows.Forms.Label lblChannels;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox picPlot;
		private System.Windows.Forms.Label label4;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			button1 = new System.Windows.Forms.Button();
			lblStatus = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			lblConfig = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			lblFileConfig = new System.Windows.Forms.Label();
			lblChannels = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			picPlot = new System.Windows.Forms.PictureBox();
			label4 = new System.Windows.Forms.Label();
			SuspendLayout();
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(24, 16);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(160, 24);
			button1.TabIndex = 0;
			button1.Text = "Run DPPAPI Tests";
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// lblStatus
			// 
			lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			lblStatus.Location = new System.Drawing.Point(256, 8);
			lblStatus.Name = "lblStatus";
			lblStatus.Size = new System.Drawing.Size(176, 144);
			lblStatus.TabIndex = 1;
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(192, 8);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(56, 16);
			label2.TabIndex = 2;
			label2.Text = "Status";
			label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblConfig
			// 
			lblConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			lblConfig.Location = new System.Drawing.Point(440, 32);
			lblConfig.Name = "lblConfig";
			lblConfig.Size = new System.Drawing.Size(192, 392);
			lblConfig.TabIndex = 3;
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(440, 8);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(160, 16);
			label3.TabIndex = 4;
			label3.Text = "DPP Initial Configuration";
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(640, 8);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(112, 16);
			label1.TabIndex = 6;
			label1.Text = "File Configuration";
			// 
			// lblFileConfig
			// 
			lblFileConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			lblFileConfig.Location = new System.Drawing.Point(640, 32);
			lblFileConfig.Name = "lblFileConfig";
			lblFileConfig.Size = new System.Drawing.Size(176, 392);
			lblFileConfig.TabIndex = 5;
			// 
			// lblChannels
			// 
			lblChannels.Location = new System.Drawing.Point(83, 56);
			lblChannels.Name = "lblChannels";
			lblChannels.Size = new System.Drawing.Size(88, 16);
			lblChannels.TabIndex = 7;
			// 
			// label5
			// 
			label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label5.Location = new System.Drawing.Point(21, 56);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(52, 16);
			label5.TabIndex = 8;
			label5.Text = "Channels";
			label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// picPlot
			// 
			picPlot.Location = new System.Drawing.Point(16, 168);
			picPlot.Name = "picPlot";
			picPlot.Size = new System.Drawing.Size(424, 256);
			picPlot.TabIndex = 9;
			picPlot.TabStop = false;
			// 
			// label4
			// 
			label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			label4.Location = new System.Drawing.Point(8, 144);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(96, 16);
			label4.TabIndex = 10;
			label4.Text = "Spectrum Plot";
			// 
			// Form1
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			ClientSize = new System.Drawing.Size(824, 438);
			Controls.Add(label4);
			Controls.Add(picPlot);
			Controls.Add(label5);
			Controls.Add(lblChannels);
			Controls.Add(label1);
			Controls.Add(lblFileConfig);
			Controls.Add(label3);
			Controls.Add(lblConfig);
			Controls.Add(label2);
			Controls.Add(lblStatus);
			Controls.Add(button1);
			Name = "Form1";
			Text = "CSharp DPPAPI Example";
			Load += new System.EventHandler(this.Form1_Load);
			ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			

			int[] tmps = Measurements(this.lblStatus, this.lblConfig, this.lblFileConfig, this.lblChannels);

			// The channel count is read back from the label that Measurements just set; an empty
			// string means no device opened, so no plot is drawn.
			string s = this.lblChannels.Text;

			if (s.Length > 0)
			{

				int NumChans = Int32.Parse(s);

				this.PlotData(tmps, NumChans, false);

			}
		}
		/// <summary>
		/// Both return paths close the API handle. When no device opens, the returned 8192-int
		/// buffer stays all zeros. The configuration string is read twice, once after
		/// GetConfigFromDpp and once after GetConfigFromFile, so each label shows the configuration
		/// held at that step.
		/// </summary>
		unsafe static int[] Measurements(Label lblStat, Label lblDppCfg, Label lblFileCfg, Label lblChannels)
		{


			void* handle;
			int PortOpen, NumChans;

			int[] DataBuffer = new int[8192];
			
			// The same 2000-byte size is passed as the maximum length in each native string call
			// below.
			byte[] blStat    = new byte[2000];
			byte[] blDppCfg  = new byte[2000];
			byte[] blFileCfg = new byte[2000];
			
			
			// Open the DPP API
			//
			handle = forDLL.OpenDppApi();

			// Attempt to Open up the usb port
			//
			PortOpen = forDLL.OpenUSBDevice(handle);
			if (PortOpen == 0)
			{
				lblStat.Text = "No DPP device found";
				lblChannels.Text = "";
				forDLL.CloseDppApi(handle);
				return DataBuffer;
			}

			// Get the Status and display it
			//
			forDLL.GetStatusString(handle, 1, blStat, 2000);
			
			lblStat.Text = Encoding.UTF8.GetString(blStat);

			// Ask for the an initial configuration
			//
			forDLL.GetConfigFromDpp(handle);

			// Update and display the configuration
			//
			forDLL.GetConfigString(handle, blDppCfg, 2000);

			
			lblDppCfg.Text = Encoding.UTF8.GetString(blDppCfg);

			// Get a new configuration from a file
			//
			// The file is looked up in the working directory, not next to the executable.
			string xmlF = Environment.CurrentDirectory + @"\DPP.cfg";

			

			// The path goes to the native call as raw bytes with an explicit length, not as a
			// terminated string.
			byte[] blXmlF = Encoding.UTF8.GetBytes(xmlF);

			forDLL.GetConfigFromFile(handle, blXmlF, blXmlF.Length, forDLL.DPPDP5);

			forDLL.GetConfigString(handle, blFileCfg, 2000);

			lblFileCfg.Text = Encoding.UTF8.GetString(blFileCfg);

			// Send a new configuration to the DPP
			//
			forDLL.SendConfigToDpp(handle);

			// Get a data buffer of 8K
			//
			NumChans = forDLL.GetDppData(handle, DataBuffer);

			// Update and display the number of MCA channels
			//
			lblChannels.Text = NumChans.ToString();

			// Close the port anc destroy the handle
			//
			forDLL.CloseUSBDevice(handle);
			// The USB device is closed before the API handle it was opened through.
			forDLL.CloseDppApi(handle);

			return DataBuffer;
		}

		/// <summary>
		/// Builds a display buffer and a Y maximum with headroom. Linear: a peak of 15 becomes 17,
		/// a peak of 500 becomes 510. Semilog: a peak count of 1000 gives Log(1000.1) ≈ 6.9, stored
		/// as 6, so YPlotMax becomes 70.
		/// </summary>
		public void PlotData(int[] DataBuffer, int NumChan, bool OptScaleType)
		{
			// OptScaleType = false if linear and true if Semilog

			int index;
			long YPlotMax = 0;
			long XPlotMax;
			int[] PlotBuffer = new int[8192];

			// Set Maximum X-Axis
			//
			XPlotMax = NumChan - 1;

			// Find maximum
			//
			if (NumChan > 0)
			{
				for (index = 0; index < NumChan; index++)
				{
					if (OptScaleType == true)
					{
						if (System.Math.Log(0.1 + DataBuffer[index]) > YPlotMax)
							YPlotMax = (int)System.Math.Log(0.1 + DataBuffer[index]);
					}
					else
					{
						if (DataBuffer[index] > YPlotMax) 
							YPlotMax = DataBuffer[index];
					}
				}
			}

			// Nothing is drawn when the scaled peak is below 1, for example when every count is
			// zero, so the previous plot stays on screen.
			if (YPlotMax < 1) return;

			// Auto Scale Y Axis and increase YMax by an increment
			//

			if (OptScaleType == true)
				YPlotMax = (YPlotMax * 10) + 10;
			else
			{
				if (YPlotMax < 20)
					YPlotMax = YPlotMax + 2;
				else
					YPlotMax = YPlotMax + 10;
			}

			// Create new PlotBuffer for linear or log-linear scaling (10*LogY)
			// This new buffer is used to display the plot.
			//
			for (index = 0; index < NumChan; index++)
			{
				if (OptScaleType == true)
				{
					// The cast happens before the multiply, so log values step in tens: a count of
					// 1000 gives 6, then 60.
					PlotBuffer[index] = (int)(System.Math.Log(0.1 + DataBuffer[index])) * 10;
				}
				else
				{
					PlotBuffer[index] = DataBuffer[index];
				}


			}
			

			// PlotMax X and Y values with seleceted data type and plot the buffer
			//

			UpdatePlot(PlotBuffer, XPlotMax, YPlotMax);
		}


		/// <summary>
		/// Each channel gets Width/(XPlotMAX+1) pixels and each Y unit gets Height/(YPlotMAX+1)
		/// pixels. With a width of 424 and 1024 channels, that is about 0.41 pixels per channel.
		/// Screen Y grows downward, so every height is subtracted from y_height.
		/// </summary>
		void UpdatePlot(int[] PlotBuffer, long XPlotMAX, long YPlotMAX)
		{
			// Erase background
			//
			using (Graphics back = picPlot.CreateGraphics())
				back.Clear(this.BackColor);

			// Refresh
			//
			picPlot.Refresh();

			// Lines drawn through CreateGraphics are not kept by the control, so a later repaint
			// of picPlot erases them.
			Graphics g;
			Pen aPen = new Pen(Color.Red);
			g = picPlot.CreateGraphics();

			double WidthSemilog = picPlot.Width;

			if (XPlotMAX > 0)
			{
				WidthSemilog /= (XPlotMAX+1);
			}
	
			double HeightSemilog = picPlot.Height;

			if (YPlotMAX > 0)
			{
				HeightSemilog /= (YPlotMAX+1);
			}

			int y_height = picPlot.Height; 
			double lastx = 0; 
			double lasty = 0; 
			
			// Every Y value is clamped at 0 and raised by one unit, so a zero count sits one
			// scaled unit above the bottom edge; the starting point follows the same rule.
			lasty ++;
			double index;

			double ScreenX, LogScreenY, ScreenX1, LogScreenY1;

			
			for (index = 0; index <= XPlotMAX; index ++)
			{
				ScreenX = index;
				LogScreenY = PlotBuffer[(int)index];
				if (LogScreenY < 0) LogScreenY = 0;
				LogScreenY ++;
				ScreenX1 = index + 1;
				// The last channel has no right-hand neighbour inside the buffer when it sits at
				// the end, so 0 is used.
				LogScreenY1 = ((int)index + 1 < PlotBuffer.Length) ? PlotBuffer[(int)index+1] : 0;
				if (LogScreenY1 < 0) LogScreenY1 = 0;
				LogScreenY1 ++;
			
				// Draws four lines per channel: a link from the previous end point, the step to
				// the next channel, and a vertical from the bottom edge at each end.
				g.DrawLine(aPen, (int)lastx, (y_height - (int)lasty), (int)(ScreenX * WidthSemilog), (y_height - (int)(LogScreenY * HeightSemilog)));
				g.DrawLine(aPen, (int)(ScreenX * WidthSemilog), (y_height - (int)(LogScreenY * HeightSemilog)), (int)(ScreenX1 * WidthSemilog), (y_height - (int)(LogScreenY1 * HeightSemilog)));
				g.DrawLine(aPen, (int)(ScreenX * WidthSemilog), y_height, (int)(ScreenX * WidthSemilog), (y_height - (int)(LogScreenY * HeightSemilog)));
				g.DrawLine(aPen, (int)(ScreenX1 * WidthSemilog), y_height, (int)(ScreenX1 * WidthSemilog), (y_height - (int)(LogScreenY1 * HeightSemilog)));

				lastx = (int)(ScreenX1 * WidthSemilog);
				lasty = (int)(LogScreenY1 * HeightSemilog);
				lasty ++;
			
			}
			aPen.Dispose();
			g.Dispose();

		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
