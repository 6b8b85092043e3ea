/*
 * Windows Installer custom action that recursively deletes the all-users Start Menu folder for the
 * installed product version and reports success whether or not deletion worked.
 */
using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
namespace Syncfusion.RemoveStartMenu
{
	public class CustomActions
	{
		
		[CustomAction]
		public static ActionResult RemoveStartMenu(Session session)
		{
			string text = string.Empty;
			try
			{
				string buildVersion = session["ProductVersion"];
				// The leading backslash lets plain concatenation join this to the Start Menu path;
				// version 1.2 gives "\Syncfusion\Essential Studio 1.2".
				text = "\\" + "Syncfusion" + "\\" + "Essential Studio " + buildVersion;

				string startMenu = Path.Combine(Path.Combine(Environment.GetEnvironmentVariable("ALLUSERSPROFILE"), "Start Menu"), "Programs");
				
				if (Directory.Exists(startMenu + text))
				{
					Directory.Delete(startMenu + text, true);
				}	
			}
			catch(Exception ex)
			{
				// Errors are only written to the console and do not stop the installer.
				Console.WriteLine(ex.Message);
			}
			
			return ActionResult.Success;
		}
	}
}
