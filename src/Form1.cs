using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsApplication1.My;

namespace WindowsApplication1
{
	[StandardModule]
	internal sealed class Module1
	{
		public const int PROCESS_ALL_ACCESS = 2035711;

		public static long hProcess;

		[DllImport("user32.dll", EntryPoint = "FindWindowA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int FindWindow(string lpClassName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpWindowName);

		[DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int GetWindowThreadProcessId(int hwnd, ref int lpdwProcessId);

		[DllImport("kernel32.dll", EntryPoint = "OpenProcess", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int OpenProcess(int dwDesiredAccess, int bInheritHandle, int dwProcessId);

		[DllImport("kernel32.dll", EntryPoint = "WriteProcessMemory", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int WriteProcessMemory(int hProcess, int lpBaseAddress, ref int lpBuffer, int nSize, ref int lpNumberOfBytesWritten);

		[DllImport("kernel32.dll", EntryPoint = "ReadProcessMemory", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int ReadProcessMemory(int hProcess, int lpBaseAddress, ref int lpBuffer, int nSize, ref int lpNumberOfBytesWritten);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int CloseHandle(int hObject);

		[DebuggerNonUserCode]
		static Module1()
		{
		}

		public static long rMem(long vAdd, int l)
		{
			int hProcess2 = checked((int)Module1.hProcess);
			int lpBaseAddress = checked((int)vAdd);
			long num = default(long);
			int lpBuffer = checked((int)num);
			int nSize = l;
			int lpNumberOfBytesWritten = 0;
			ReadProcessMemory(hProcess2, lpBaseAddress, ref lpBuffer, nSize, ref lpNumberOfBytesWritten);
			num = lpBuffer;
			return num;
		}

		public static object wMem(long vAdd, long value, int l)
		{
			int hProcess2 = checked((int)Module1.hProcess);
			int lpBaseAddress = checked((int)vAdd);
			int lpBuffer = checked((int)value);
			int nSize = l;
			int lpNumberOfBytesWritten = 0;
			WriteProcessMemory(hProcess2, lpBaseAddress, ref lpBuffer, nSize, ref lpNumberOfBytesWritten);
			value = lpBuffer;
			return value;
		}

		public static bool FindGame()
		{
			bool result = false;
			if (hProcess != 0)
			{
				CloseHandle(unchecked((int)hProcess));
			}
			long num2 = (hProcess = 0L);
			string lpClassName = null;
			string lpWindowName = "NBA 2K11";
			long num = FindWindow(lpClassName, ref lpWindowName);
			if (num == 0)
			{
				return result;
			}
			int hwnd = checked((int)num);
			int dwProcessId = checked((int)num2);
			GetWindowThreadProcessId(hwnd, ref dwProcessId);
			num2 = dwProcessId;
			hProcess = OpenProcess(PROCESS_ALL_ACCESS, 0, checked((int)num2));
			if (hProcess == 0)
			{
				return result;
			}
			result = true;
			return result;
		}
	}

	public partial class Form1 : Form
	{
		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (Module1.FindGame())
			{
				Label3.Text = "遊戲啟動中";
				Module1.wMem(90503746L, 5L, 1);
			}
			else
			{
				Label3.Text = "遊戲未啟動";
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			if (System.IO.File.Exists(".\\nba2k11.exe"))
			{
				Interaction.Shell(".\\nba2k11.exe", AppWinStyle.Hide, false, -1);
			}
			Label4.Text = "方法1. 將本程式放置與 nba2k11.exe 同目錄，並建立捷徑\r　　　 於桌面，點擊捷徑啟動本程式，遊戲會自動執行。\r\r方法2. 先執行本程式，再執行遊戲。\r　　　 (此方法不用放置與nba2k11.exe同目錄)";
			if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null), (object)"", false))
			{
				Label5.Text = "未偵測到路徑";
				Interaction.MsgBox((object)"未偵測到路徑（登錄檔可能被刪除 或 尚未執行過遊戲）", MsgBoxStyle.OkOnly, (object)"注意");
			}
			else
			{
				Label5.Text = MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null).ToString();
			}
		}

		private void Button1_Click_1(object sender, EventArgs e)
		{
			if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null), (object)"", false))
			{
				Label5.Text = "未偵測到路徑";
				Interaction.MsgBox((object)"未偵測到路徑（登錄檔可能被刪除 或 尚未執行過遊戲）", MsgBoxStyle.OkOnly, (object)"注意");
				return;
			}
			FileSystem.FileOpen(3, MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null).ToString() + "Delete.tmp", OpenMode.Output);
			FileSystem.PrintLine(3, "");
			FileSystem.FileClose(new int[1] { 3 });
			FileSystem.Kill(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null).ToString() + "*.*");
		}
	}
}
