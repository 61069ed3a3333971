/*
 * Waits 1.2 seconds, replaces Kepard.exe in the current directory with a pending Kepard.temp if
 * one exists, keeping the old file as Kepard.backup, then starts Kepard.exe; any failure is
 * printed and sets exit code 1.
 */
using System;
using Gtk;
using Stetic;

namespace Updater
{
	internal class MainClass
	{
		public static void Main (string[] args)
		{
			string path = System.IO.Directory.GetCurrentDirectory();
				
			try
			{
				System.Threading.Thread.Sleep(1200);			
       		 	if(System.IO.File.Exists(path + @"\Kepard.temp"))
					System.IO.File.Replace(path + @"\Kepard.temp",path + @"\Kepard.exe", path + @"\Kepard.backup", true);
				
				System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = path + @"\Kepard.exe";
                p.Start();

		    }catch(Exception ex){
				Console.Error.WriteLine(ex.Message);
				Environment.ExitCode = 1;
		        }
		}
	}
}
