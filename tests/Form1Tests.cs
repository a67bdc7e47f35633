/*
 * Drives the real Form1 through its load handler, its delete button and its timer, and checks its
 * labels and any message boxes it shows. Each test points the game's per-user registry Cache value
 * at a fresh temp folder. Dispose restores the earlier value, resets the form instance and deletes
 * that folder. A WinForms timer closes every window other than Form1 and records its title, so
 * modal boxes never block a test. PumpUntil keeps the message loop running while a test waits on
 * the form's timer or a stub game process. Tests run one at a time because they share the registry
 * value, the form instance and the working directory.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsApplication1;
using WindowsApplication1.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Form1Tests : IDisposable
{
	const string Key = @"Software\2K Sports\NBA 2K11";
	/// <summary>
	/// Stub executables sit in a stubs folder four levels above the test output directory.
	/// </summary>
	static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
	readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
	readonly string cache;
	readonly List<string> boxes = new List<string>();
	/// <summary>
	/// Read at construction, before any test changes it; it is null when absent, so Dispose deletes
	/// the value instead of writing one.
	/// </summary>
	readonly string previous = (string)Registry.GetValue(@"HKEY_CURRENT_USER\" + Key, "Cache", null);
	/// <summary>
	/// Ticks every 100 ms, but only while a message loop runs, such as inside DoEvents or a modal
	/// box's own loop.
	/// </summary>
	readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
	Form1 form;

	public Form1Tests()
	{
		// The trailing slash matches the text Label5 is expected to show and lets file names be
		// appended directly.
		cache = Path.Combine(folder, "Cache") + "/";
		Directory.CreateDirectory(cache);
		closer.Tick += (s, e) =>
		{
			foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
				if (!(open is Form1))
				{
					boxes.Add(open.Text);
					open.Close();
				}
		};
	}

	public void Dispose()
	{
		closer.Dispose();
		// Clearing the default instance makes the next test's Show build a new Form1 and run its
		// load again.
		MyProject.Forms.Form1 = null;
		SetCache(previous);
		Directory.Delete(folder, true);
	}

	static void SetCache(string value)
	{
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Key))
		{
			if (value == null)
				key.DeleteValue("Cache", false);
			else
				key.SetValue("Cache", value);
		}
	}

	// Opens Form1 as the program does; each message box that it shows is noted and closed.
	void Show()
	{
		closer.Start();
		form = MyProject.Forms.Form1;
		form.Show();
	}

	static bool PumpUntil(Func<bool> done)
	{
		var clock = Stopwatch.StartNew();
		// Gives up after 5 seconds, and the final check reports whether the condition was met.
		while (!done() && clock.ElapsedMilliseconds < 5000)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
		return done();
	}

	[Fact]
	public void LoadShowsTheUsageAndTheCacheFolder()
	{
		SetCache(cache);
		Show();
		Assert.StartsWith("方法1. 將本程式放置與 nba2k11.exe 同目錄", form.Label4.Text);
		Assert.Equal(cache, form.Label5.Text);
		Assert.Empty(boxes);
	}

	[Fact]
	public void WithoutTheCacheValueLoadAndDeleteWarn()
	{
		SetCache(null);
		Show();
		Assert.Equal("未偵測到路徑", form.Label5.Text);
		// Cleared so the next assertion proves that the click wrote the text again.
		form.Label5.Text = "";
		form.Button1.PerformClick();
		Assert.Equal("未偵測到路徑", form.Label5.Text);
		Assert.Equal(new[] { "注意", "注意" }, boxes);
	}

	[Fact]
	public void DeleteEmptiesTheCacheFolderEvenWhenItIsEmpty()
	{
		File.WriteAllText(cache + "save.dat", "x");
		File.WriteAllText(cache + "profile", "x");
		SetCache(cache);
		Show();
		form.Button1.PerformClick();
		Assert.Empty(Directory.GetFileSystemEntries(cache));
		form.Button1.PerformClick();
		Assert.Empty(Directory.GetFileSystemEntries(cache));
	}

	[Fact]
	public void TimerFindsTheGameAndWritesItsByte()
	{
		SetCache(cache);
		Show();
		Assert.True(PumpUntil(() => form.Label3.Text == "遊戲未啟動"));
		var start = new ProcessStartInfo(Path.Combine(Stubs, "nba2k11.exe"), folder + "/game") { UseShellExecute = false };
		start.EnvironmentVariables["HOME"] = folder;
		using (Process game = Process.Start(start))
		{
			try
			{
				Assert.True(PumpUntil(() => form.Label3.Text == "遊戲啟動中"));
				// Reads one byte at that address through Module1, which the form's timer is
				// expected to have set to 5.
				Assert.Equal(5, Module1.rMem(90503746, 1));
			}
			finally
			{
				// Killed in finally, so a failed assertion does not leave the stub running.
				game.Kill();
				game.WaitForExit();
			}
		}
		Assert.True(PumpUntil(() => form.Label3.Text == "遊戲未啟動"));
	}

	[Fact]
	public void LoadStartsTheGameBesideTheProgram()
	{
		SetCache(cache);
		string home = Environment.GetEnvironmentVariable("HOME"), working = Environment.CurrentDirectory;
		Environment.SetEnvironmentVariable("HOME", folder);
		// Pointing the current directory at the stubs folder lets load find and start the stub;
		// the directory is restored right after Show.
		Environment.CurrentDirectory = Stubs;
		try
		{
			Show();
		}
		finally
		{
			Environment.CurrentDirectory = working;
			Environment.SetEnvironmentVariable("HOME", home);
		}
		bool started = PumpUntil(() => form.Label3.Text == "遊戲啟動中");
		string title = "NBA 2K11";
		int pid = 0;
		// Finds the started stub by its window title and kills it before asserting, so a failure
		// does not leave it running.
		Module1.GetWindowThreadProcessId(Module1.FindWindow(null, ref title), ref pid);
		using (Process game = Process.GetProcessById(pid))
		{
			game.Kill();
			game.WaitForExit();
		}
		Assert.True(started);
	}
}
