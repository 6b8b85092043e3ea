/*
 * A Windows Installer custom action that reads the PROGRAMINSTALLEDPATH property, advances the
 * installer progress bar, and then runs the InstallMVCExtension.exe tool found under that folder,
 * hidden, with fixed arguments. The path is stored in a shared static field before any tool path
 * is built from it.
 */
using Microsoft.Deployment.WindowsInstaller;
using System;
using System.IO;
using System.Diagnostics;
using System.Security;
namespace Syncfusion.MVCSVSIXUninstall
{
    public class CustomActions
    {
        const uint iTickIncrement = 65;
        const uint iNumberItems = 3;
        /// <summary>
        /// 65 × 3 = 195 ticks in all.
        /// </summary>
        const uint iTotalTicks = iTickIncrement * iNumberItems;
        public static string pfiles_path;


        [CustomAction]
        public static ActionResult VSIXExtensionUninstallandInstall(Session session)
        {
            string value = string.Empty;
            string productCode = string.Empty;
            // The tool path is joined to this value with no separator, so the property must end
            // with a backslash.
            CustomActions.pfiles_path = session["PROGRAMINSTALLEDPATH"];
            // i takes the values 0, 65 and 130, giving three increment messages whose ticks add up
            // to 195, which equals iTotalTicks.
            for (int i = 0; i < CustomActions.iTotalTicks; i += (int)CustomActions.iTickIncrement)
            {
                CustomActions.IncrementProgress(session, i);
            }

            #region VSIX Extension Uninstall and Install
            try
            {
                if (File.Exists(CustomActions.pfiles_path + "Utilities\\Extensions\\InstallMVCExtension.exe"))
                {
                    try
                    {
                        Process process = new Process();
                        process.StartInfo.FileName = CustomActions.pfiles_path + "Utilities\\Extensions\\InstallMVCExtension.exe";
                        process.StartInfo.Arguments = "\"ASP.NET MVC,MobileMVC\" false";
                        process.StartInfo.CreateNoWindow = true;
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        // With UseShellExecute false and no WorkingDirectory set, the child starts
                        // in the current directory, so this makes it start in its own folder.
                        Environment.CurrentDirectory = Path.GetDirectoryName(process.StartInfo.FileName);
                        process.Start();
                        // Blocks the custom action until the tool exits.
                        process.WaitForExit();
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            catch (Exception)
            {

            }
            #endregion
            // Success is returned even when the tool is missing or fails.
            return ActionResult.Success;
        }

        private static void IncrementProgress(Session session, int ticks)
        {
            // A progress record whose field 1 is 2 moves the bar forward by the tick count in
            // field 2.
            Record iterationRecord = new Record(2);
            iterationRecord[1] = "2";
            iterationRecord[2] = ticks.ToString();
            session.Message(InstallMessage.Progress, iterationRecord);
        }

        private static void ResetProgress(Session session)
        {
            // A progress record whose field 1 is 0 resets the bar, here to a total of 1000 ticks.
            Record iterationRecord = new Record(4);
            iterationRecord[1] = "0";
            iterationRecord[2] = "1000";
            iterationRecord[3] = "0"; // direction 0 forward, 1 backward
            iterationRecord[4] = "0";
            session.Message(InstallMessage.Progress, iterationRecord);
        }

    }
}
