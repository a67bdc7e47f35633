using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsApplication1
{
	[DesignerGenerated]
	public partial class Form1 : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Timer1")]
		private Timer _Timer1;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("Button1")]
		private Button _Button1;

		[AccessedThroughProperty("GroupBox1")]
		private GroupBox _GroupBox1;

		[AccessedThroughProperty("GroupBox2")]
		private GroupBox _GroupBox2;

		[AccessedThroughProperty("Label5")]
		private Label _Label5;

		[AccessedThroughProperty("Label6")]
		private Label _Label6;

		[AccessedThroughProperty("Label4")]
		private Label _Label4;

		private string G_Path;

		private static ArrayList __ENCList = new ArrayList();

		[DebuggerNonUserCode]
		public Form1()
		{
			base.Load += Form1_Load;
			__ENCList.Add(new WeakReference(this));
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Label1 = new System.Windows.Forms.Label();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Button1 = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			GroupBox1.SuspendLayout();
			GroupBox2.SuspendLayout();
			base.SuspendLayout();
			Label1.AutoSize = true;
			Label1.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label1.ForeColor = SystemColors.ActiveCaptionText;
			Label1.Location = new System.Drawing.Point(261, 3);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(122, 14);
			Label1.TabIndex = 1;
			Label1.Text = "For NBA 2K11 v1.0.1";
			Timer1.Enabled = true;
			Label2.AutoSize = true;
			Label2.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label2.ForeColor = SystemColors.ActiveCaptionText;
			Label2.Location = new System.Drawing.Point(266, 231);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(107, 14);
			Label2.TabIndex = 2;
			Label2.Text = "Design by zenvoria";
			Label3.AutoSize = true;
			Label3.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label3.ForeColor = SystemColors.ActiveCaptionText;
			Label3.Location = new System.Drawing.Point(9, 231);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(29, 14);
			Label3.TabIndex = 3;
			Label3.Text = "Info";
			Button1.Location = new System.Drawing.Point(141, 71);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(86, 23);
			Button1.TabIndex = 6;
			Button1.Text = "刪除";
			Button1.UseVisualStyleBackColor = true;
			GroupBox1.Controls.Add(Label4);
			GroupBox1.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			GroupBox1.Location = new System.Drawing.Point(12, 20);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new System.Drawing.Size(361, 98);
			GroupBox1.TabIndex = 10;
			GroupBox1.TabStop = false;
			GroupBox1.Text = "使用說明";
			Label4.AutoSize = true;
			Label4.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label4.Location = new System.Drawing.Point(9, 20);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(42, 14);
			Label4.TabIndex = 0;
			Label4.Text = "Label4";
			GroupBox2.Controls.Add(Label6);
			GroupBox2.Controls.Add(Label5);
			GroupBox2.Controls.Add(Button1);
			GroupBox2.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			GroupBox2.Location = new System.Drawing.Point(12, 124);
			GroupBox2.Name = "GroupBox2";
			GroupBox2.Size = new System.Drawing.Size(361, 102);
			GroupBox2.TabIndex = 11;
			GroupBox2.TabStop = false;
			GroupBox2.Text = "Cache";
			Label6.AutoSize = true;
			Label6.Location = new System.Drawing.Point(9, 18);
			Label6.Name = "Label6";
			Label6.Size = new System.Drawing.Size(35, 14);
			Label6.TabIndex = 13;
			Label6.Text = "位置:";
			Label5.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Label5.Location = new System.Drawing.Point(9, 36);
			Label5.Name = "Label5";
			Label5.Size = new System.Drawing.Size(346, 32);
			Label5.TabIndex = 12;
			Label5.Text = "L5";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(385, 254);
			Controls.Add(GroupBox2);
			Controls.Add(Label1);
			Controls.Add(GroupBox1);
			Controls.Add(Label3);
			Controls.Add(Label2);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			Name = "Form1";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "NBA 2K11 讀取存檔加速器 Lite v1.0.1";
			GroupBox1.ResumeLayout(false);
			GroupBox1.PerformLayout();
			GroupBox2.ResumeLayout(false);
			GroupBox2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual Label Label1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual Timer Timer1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_Timer1 != null)
				{
					_Timer1.Tick -= Timer1_Tick;
				}
				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += Timer1_Tick;
				}
			}
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual Label Label3
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label3 = value;
			}
		}

		internal virtual Button Button1
		{
			[DebuggerNonUserCode]
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click_1;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click_1;
				}
			}
		}

		internal virtual GroupBox GroupBox1
		{
			[DebuggerNonUserCode]
			get
			{
				return _GroupBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_GroupBox1 = value;
			}
		}

		internal virtual GroupBox GroupBox2
		{
			[DebuggerNonUserCode]
			get
			{
				return _GroupBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_GroupBox2 = value;
			}
		}

		internal virtual Label Label5
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label5 = value;
			}
		}

		internal virtual Label Label6
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label6 = value;
			}
		}

		internal virtual Label Label4
		{
			[DebuggerNonUserCode]
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode]
			set
			{
				_Label4 = value;
			}
		}
	}
}
