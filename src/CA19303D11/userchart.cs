/*
 * Draws a black chart bitmap for a Windows Forms control, with up to three stepped traces parsed
 * from a text string, a dotted grid and axis labels. Both constructors call plot with empty data,
 * so only the grid shows until data is passed. Each plot call replaces the shared chartBmp and
 * disposes the previous one, and a resize redraws the empty grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Net.Sockets;

namespace CA19303D11 {
	public class UserChart : System.Windows.Forms.UserControl
	{ 
		#region 定义要控制的一些变量
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Bitmap chartBmp;
        /// <summary>
        /// 描述此控件是显示电压或电流
        /// </summary>
	    public string disVorI;          
		string x_text=null;           
		string y_text=null;          
		short x_coordinate;          
		short y_coordinate;       
		short x_scale;           
		short y_scale;		
		#endregion

		#region 释放资源
		protected override void Dispose(bool disposing) 
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 初始化构件，生成框架，只读代码, 用户控件中变成函数
		/// <summary>
		/// The SizeChanged handler is attached after Size is set, so that assignment triggers no
		/// redraw; the constructors draw the first chart themselves.
		/// </summary>
		private void InitializeComponent()
		{			
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();

			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(566, 352);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;		
	
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.pictureBox1);
			this.Name = "UserChart";
			this.Size = new System.Drawing.Size(566, 352);
			this.SizeChanged += new System.EventHandler(this.UserChart_SizeChanged);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);     

		}
		#endregion

		//定义Text0作为括号的输入参数，利用C#的属性来实现，时借鉴JAVA语言的类成员VO的一种设计方式
        public virtual string Text0
		{
			get
			{
				return disVorI;
			}
			set
			{
				disVorI=value;
			}
		}
		
		/// <summary>
		/// 定义描述X/Y坐标的结构体，采用类型ScaleX来定义结构体型变量
		/// </summary>		
		ScaleX scales=new ScaleX(10,10);
		public struct ScaleX
		{
			public ushort vertical;
			public ushort transverse;
			public ScaleX (ushort i, ushort j)
			{
				vertical = i;
				transverse = j;
			}
		}

		/// <summary>
		/// 定义构造函数并画图
		/// </summary>
		public UserChart()
		{
            //必需的构件参数
            InitializeComponent();
            this.BackgroundImage = chartBmp;
			// "".Split('T') gives one element, so reading element startPoint+1 fails inside the
			// try and only the grid is drawn.
			plot("",0,100,10,100,10,0);//构造函数缺省显示3*20mS的图形，
		}
        public UserChart(string str)
        {
            //必需的构件参数
            InitializeComponent();
            this.BackgroundImage = chartBmp;
            disVorI = str;
            // "V" gets a 0 to 80 scale in steps of 20; anything else gets 0 to 6 in steps of 1, as
            // in the resize handler.
            if (str == "V")
                plot("", 0, 100, 10, 80, 20, 0);//缺省显示3*20mS的图形，
            else
                plot("", 0, 100, 10, 6, 1, 0);//缺省显示3*20mS的图形，
        }

		/// <summary>
		/// 画图的主程序
		/// </summary>
		/// <param name="str">从仿真程序中获取到的数据</param>
		/// <param name="startPoint">起始点</param>
		/// <param name="fullWidth">满量程（宽度）坐标值</param>
		/// <param name="scaleWidth">坐标刻度</param>
		/// <param name="fullHeight">满量程（高度）坐标值</param>
		/// <param name="scaleHeight">坐标刻度</param>
        /// <param name="outputType">输出量类型，0为都在一个图上，1为占用第一个窗口,2为占第二窗口，3为高压侧的第二窗口</param>
        public void plot(string str, int startPoint, float fullWidth, float scaleWidth, float fullHeight, float scaleHeight, int outputType)
		{
			Pen WhitePen=new Pen(Color.White,1) ;
			Pen RedPen=new Pen(Color.Red,2); 
			Pen BluePen=new Pen(Color.Blue,2); 
			Pen GreenPen=new Pen(Color.Green,2); 
			Font drawfont=new Font("宋体", 9, System.Drawing.FontStyle.Regular);
			Bitmap oldBmp=chartBmp;
			// Bitmap throws if Width or Height is zero, and this is outside the try.
			chartBmp = new Bitmap(Width, Height);
			Graphics g=Graphics.FromImage(chartBmp);
			WhitePen.DashStyle=System.Drawing.Drawing2D.DashStyle.DashDot;
			g.Clear(Color.Black);
            g.DrawString(this.disVorI, drawfont, Brushes.White, new Point(5, 5));
			this.pictureBox1.Image=chartBmp;
            g.DrawString("S", drawfont, Brushes.White, new Point(this.chartBmp.Width - 15, this.chartBmp.Height - 15));
			this.pictureBox1.Image=chartBmp;			
            int yAxes = this.chartBmp.Height - 40;
			string[] SampleList;
			double voltA=0,voltB=0,voltC=0,ovoltA=0,ovoltB=0,ovoltC=0;
			try
			{
				// Samples are separated by 'T'. An index past the end or a value that fails to
				// parse ends the traces in the empty catch, and the grid is still drawn.
				SampleList=str.Split('T');
				for(int i=0;i<SampleList.Length;i++)	
				{
					string[] LevelPointList=SampleList[startPoint+1+i].Split('O')[1].Split(disVorI.ToCharArray());
					if(outputType==0 || outputType==3)//画高压侧数据，ABC三相
					{	
						// Each value is the last space-separated token of its piece, so any text
						// before the number is ignored.
						voltA=Convert.ToDouble(LevelPointList[0].Split(' ')[LevelPointList[0].Split(' ').Length-1]);
						voltB=Convert.ToDouble(LevelPointList[1].Split(' ')[LevelPointList[1].Split(' ').Length-1]);
						voltC=Convert.ToDouble(LevelPointList[2].Split(' ')[LevelPointList[2].Split(' ').Length-1]);
					}
					else//画中压侧数据，取单相即可
					{	
						// Other output types read only A and C; B stays 0 and is not drawn.
						voltA=Convert.ToDouble(LevelPointList[0].Split(' ')[LevelPointList[0].Split(' ').Length-1]);
						voltC=Convert.ToDouble(LevelPointList[1].Split(' ')[LevelPointList[1].Split(' ').Length-1]);
					}			
				
					// With width 566 and fullWidth 100, sample 10 spans x 90 to 95.
					int x1=40+(int)(i*(this.chartBmp.Width-60)/fullWidth);
					int x2=40+(int)((i+1)*(this.chartBmp.Width-60)/fullWidth);
                    // With height 352 and fullHeight 80, the baseline is 312 and a value of 20
                    // lands at y 239.
                    float yScale = (this.chartBmp.Height - 60) / fullHeight;
		
					g.DrawLine(RedPen,new Point(x1,yAxes-(int)(voltA*yScale)),new Point(x2,yAxes-(int)(voltA*yScale)));//画比较线
					// Joins the previous level to this one at x1; before the first sample the
					// previous level is 0.
					g.DrawLine(RedPen,new Point(x1,yAxes-(int)(ovoltA*yScale)),new Point(x1,yAxes-(int)(voltA*yScale)));//画垂直线
	                if(outputType==0 || outputType==3)
	                {	
	                    g.DrawLine(BluePen,new Point(x1,yAxes-(int)(voltB*yScale)),new Point(x2,yAxes-(int)(voltB*yScale)));//画比较线
		                g.DrawLine(BluePen,new Point(x1,yAxes-(int)(ovoltB*yScale)),new Point(x1,yAxes-(int)(voltB*yScale)));//画垂直线
	                }
					g.DrawLine(GreenPen,	new Point(x1,yAxes-(int)(voltC*yScale)),new Point(x2,yAxes-(int)(voltC*yScale)));//画比较线
					g.DrawLine(GreenPen,	new Point(x1,yAxes-(int)(ovoltC*yScale)),new Point(x1,yAxes-(int)(voltC*yScale)));//画垂直线
	
					ovoltA=voltA;
					ovoltB=voltB;
					ovoltC=voltC;
				}
			}
			catch{}
            // Spacing is truncated to whole pixels: height 352, range 80, step 20 gives 73 px,
            // lines at y 312 up to 20.
            for (int i = 0; i <= (int)(fullHeight / scaleHeight); i++)//画坐标
			{
				g.DrawLine(WhitePen,new Point(35,yAxes-(int)((this.chartBmp.Height-60)/(fullHeight/scaleHeight))*i),
					new Point(this.chartBmp.Width-20,yAxes-(int)((this.chartBmp.Height-60)/(fullHeight/scaleHeight))*i));
				g.DrawString((i*scaleHeight).ToString(), drawfont, Brushes.White, new Point(15,yAxes-5-(int)((this.chartBmp.Height-60)/(fullHeight/scaleHeight))*i));//纵向坐标
			}
            // Width 566, range 100, step 10 gives 50 px, lines at x 40 to 540, while data scaling
            // reaches x 546.
            for (int i = 0; i <= (int)(fullWidth / scaleWidth); i++)//画坐标
			{
                g.DrawLine(WhitePen, new Point((int)((this.chartBmp.Width - 60) / (fullWidth / scaleWidth)) * i + 40, 20),
                    new Point((int)((this.chartBmp.Width - 60) / (fullWidth / scaleWidth)) * i + 40, this.chartBmp.Height - 35));
                g.DrawString((i * scaleWidth).ToString(), drawfont, Brushes.White, new Point((int)((this.chartBmp.Width - 60) / (fullWidth / scaleWidth)) * i + 36, this.chartBmp.Height - 35));//横向坐标		
			}
			//释放画图用的资源和上一幅图，背景图仍在使用
			g.Dispose();
			WhitePen.Dispose(); RedPen.Dispose(); BluePen.Dispose(); GreenPen.Dispose(); drawfont.Dispose();
			// The picture box already shows the new bitmap, so the previous one can go unless it
			// is the background image.
			if(oldBmp!=null && oldBmp!=this.BackgroundImage) oldBmp.Dispose();
		}

		/// <summary>
		/// Redraws with empty data, so earlier traces are cleared at each resize.
		/// </summary>
		private void UserChart_SizeChanged(object sender, System.EventArgs e)
		{
			if(this.disVorI=="V")
				plot("",0,100,10,80,20,0);
			else
				plot("",0,100,10,6,1,0);
		}				
	}
}
