/*
 * Every timer tick, looks for the game's window, opens its process and writes one byte at a fixed
 * address. The form also starts the game when it sits beside this tool, and can empty the game's
 * cache folder, whose path it reads from the registry. Module1 holds the one process handle,
 * hProcess, that every memory call uses, so FindGame must succeed before rMem or wMem runs.
 * Form1_Load shows the cache path, and Button1_Click_1 deletes the files in it.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WindowsApplication1.My;

namespace WindowsApplication1
{
	[StandardModule]
	internal sealed class Module1
	{
		public const int PROCESS_ALL_ACCESS = 2035711;

		/// <summary>
		/// Handle from OpenProcess, or 0 when no game process is open; FindGame closes and resets
		/// it on every call.
		/// </summary>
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
		public static extern int ReadProcessMemory(int hProcess, int lpBaseAddress, ref int lpBuffer, int nSize, ref int lpNumberOfBytesRead);

		[DllImport("kernel32.dll", EntryPoint = "CloseHandle", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int CloseHandle(int hObject);

		/// <summary>
		/// Reads up to size bytes at vAdd into a four-byte int. The result of ReadProcessMemory is
		/// ignored, so a failed read returns 0.
		/// </summary>
		public static long rMem(long vAdd, int size)
		{
			int lpBuffer = 0;
			int lpNumberOfBytesRead = 0;
			// The checked casts throw OverflowException if the handle or the address does not fit
			// in an int.
			ReadProcessMemory(checked((int)hProcess), checked((int)vAdd), ref lpBuffer, size, ref lpNumberOfBytesRead);
			return lpBuffer;
		}

		/// <summary>
		/// Writes the low size bytes of value; with size 1 and value 5, only the byte 5 is written.
		/// Returns value unchanged, whatever the write result.
		/// </summary>
		public static object wMem(long vAdd, long value, int size)
		{
			int lpBuffer = checked((int)value);
			int lpNumberOfBytesWritten = 0;
			WriteProcessMemory(checked((int)hProcess), checked((int)vAdd), ref lpBuffer, size, ref lpNumberOfBytesWritten);
			value = lpBuffer;
			return value;
		}

		public static bool FindGame()
		{
			// Closing the old handle first stops each tick from leaking the handle opened on the
			// tick before.
			if (hProcess != 0)
			{
				CloseHandle(unchecked((int)hProcess));
			}
			hProcess = 0L;
			string lpWindowName = "NBA 2K11";
			// Needs an exact match on the window title; hwnd 0 means no such window.
			int hwnd = FindWindow(null, ref lpWindowName);
			if (hwnd == 0)
			{
				return false;
			}
			int dwProcessId = 0;
			GetWindowThreadProcessId(hwnd, ref dwProcessId);
			hProcess = OpenProcess(PROCESS_ALL_ACCESS, 0, dwProcessId);
			return hProcess != 0;
		}
	}

	public partial class Form1 : Form
	{
		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (Module1.FindGame())
			{
				Label3.Text = "遊戲啟動中";
				// Runs on every tick while the game is running, because FindGame reopens the
				// handle each time.
				Module1.wMem(90503746L, 5L, 1);
			}
			else
			{
				Label3.Text = "遊戲未啟動";
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			// This relative path resolves against the working directory, which the shortcut in
			// method 1 sets.
			if (System.IO.File.Exists(".\\nba2k11.exe"))
			{
				Interaction.Shell(".\\nba2k11.exe", AppWinStyle.Hide);
			}
			Label4.Text = "方法1. 將本程式放置與 nba2k11.exe 同目錄，並建立捷徑\r　　　 於桌面，點擊捷徑啟動本程式，遊戲會自動執行。\r\r方法2. 先執行本程式，再執行遊戲。\r　　　 (此方法不用放置與nba2k11.exe同目錄)";
			// An empty value counts as missing. A null from an absent key also lands here, because
			// VB comparison treats Nothing as equal to "".
			if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null), "", false))
			{
				Label5.Text = "未偵測到路徑";
				Interaction.MsgBox("未偵測到路徑（登錄檔可能被刪除 或 尚未執行過遊戲）", MsgBoxStyle.OkOnly, "注意");
			}
			else
			{
				Label5.Text = MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null).ToString();
			}
		}

		private void Button1_Click_1(object sender, EventArgs e)
		{
			if (Operators.ConditionalCompareObjectEqual(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null), "", false))
			{
				Label5.Text = "未偵測到路徑";
				Interaction.MsgBox("未偵測到路徑（登錄檔可能被刪除 或 尚未執行過遊戲）", MsgBoxStyle.OkOnly, "注意");
				return;
			}
			// The stored path is joined with no separator, so it must end with one. Creating
			// Delete.tmp first means Kill always finds at least one match and does not throw on an
			// empty folder.
			FileSystem.FileOpen(3, MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null).ToString() + "Delete.tmp", OpenMode.Output);
			FileSystem.PrintLine(3, "");
			FileSystem.FileClose(3);
			FileSystem.Kill(MyProject.Computer.Registry.GetValue("HKEY_CURRENT_USER\\Software\\2K Sports\\NBA 2K11", "Cache", null).ToString() + "*.*");
		}
	}
}
