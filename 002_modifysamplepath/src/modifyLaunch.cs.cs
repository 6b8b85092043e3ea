/*
 * Windows Installer custom action that reads the OS version from the registry, points SAMPLEPATH
 * at a folder on the Windows drive's root for versions 5.1 and 5.2, and copies an SDK install path
 * into SILVERLIGHTSDKPATH when the registry holds one.
 */
using System;
using Microsoft.Win32;
using Microsoft.Deployment.WindowsInstaller;
using System.IO;

namespace modifysamplepath {
    public class CustomActions  
    {
        /// <summary>
        /// Static, so it stays null when the key or value is missing, and a value from an earlier
        /// call is kept.
        /// </summary>
        public static string os_version;

        [CustomAction]
        public static ActionResult ModifySamplePath(Session session)  
        {    
            string runtime_evalpath=session["SAMPLEPATH"];
            string version = session["ProductVersion"];

             RegistryKey os_key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
             if (os_key != null) // Validate that the key exists
             {
                 if(os_key.GetValue("CurrentVersion") != null)
                 {
                     os_version = (string)os_key.GetValue("CurrentVersion");     
                 }
             }

            string userinstallpath = System.Environment.GetEnvironmentVariable("windir");
            // For example, a windir of "C:\Windows" gives "C:\", and the next line appends the
            // product folder, the version and a trailing backslash.
            string installdrive = userinstallpath.Substring(0, 3);
            installdrive=installdrive + "Syncfusion\\"+version+"\\";
            

            // For any other version, SAMPLEPATH keeps the value it already has.
            if(os_version=="5.1" || os_version=="5.2")
            {
               session["SAMPLEPATH"]=installdrive;
            }
		
			// Checking Silverlight 3 SDK installed or not. 
			
			RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Microsoft SDKs\\Silverlight\\v3.0\\Install Path");
            if (key != null)
            {
				string strPath = (string) key.GetValue("Install Path");
				// When the value is absent, the property is left unchanged.
				if( strPath != null)
					session["SILVERLIGHTSDKPATH"] = strPath;
            }
            return ActionResult.Success;
        }
    }
}
