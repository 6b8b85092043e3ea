/*
 * Checks whether an assembly folder for a given version exists under the .NET GAC_MSIL directory
 * on the drive that holds the temp folder. AssemblyExist builds that path, lists the leaf folders
 * beneath it through the private helper, and looks for a version match among them; any exception
 * counts as "not found".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
namespace MVCProjectTemplate
{
    /// <summary>
    /// This Class Provides common functions for validation purpose.
    /// </summary>
    public class CommonValidations
    {
        /// <summary>
        /// This Function checks if particular assembly exist.
        /// </summary>
        /// <param name="assemblyname">Name of the assembly.</param>
        /// <param name="assemblyVersion">Version of the assembly.</param>
        /// <returns>Boolean of assembly existence.</returns>
        public bool AssemblyExist(string assemblyname,string assemblyVersion)
        {
            try
            {
                // The folder is rebuilt from the temp path's drive root, for example temp
                // "C:\Users\x\AppData\Local\Temp\" gives root "C:\", so the result is
                // "C:\Windows\Microsoft.Net\assembly\GAC_MSIL\" followed by the name.
                string relativepathsource = "Windows\\Microsoft.Net\\assembly\\GAC_MSIL\\";
                string temppath = System.IO.Path.GetTempPath();
                String drive = System.IO.Path.GetPathRoot(temppath);
                string assemblySourcePath = drive + relativepathsource + assemblyname;
                if (Directory.Exists(assemblySourcePath))
                {
                    // Only leaf folders are searched, since versioned assembly folders sit at the
                    // bottom of the tree.
                    var subdirectoriesWithFiles = GetSubdirectoriesContainingOnlyFiles(assemblySourcePath);
                    var dir = subdirectoriesWithFiles.ToList();
                    foreach (string str in dir)
                    {
                        // The version is matched as a substring of the whole leaf path, and the
                        // first leaf that contains it decides the result, so later leaves are
                        // never examined.
                        if (str.Contains(assemblyVersion))
                        {
                            string ss = str;
                            string[] files = Directory.GetFiles(ss);
                            if (files != null)
                                return true;
                            else
                                return false;
                        }
                    }
                }
                // Reached when the assembly folder is missing or no leaf path contains the
                // version.
                return false;
            }
            catch (Exception)
            {
                // IO and permission errors are reported the same way as a missing assembly.
                return false;
            }
        }

        /// <summary>
        /// Returns every directory at any depth below path that has no subdirectories of its own;
        /// path itself is never included.
        /// </summary>
        private IEnumerable<string> GetSubdirectoriesContainingOnlyFiles(string path)
        {
            return Directory.GetDirectories(path, "*", SearchOption.AllDirectories).Where(subdirectory => Directory.GetDirectories(subdirectory).Length == 0);
        }
    }
}
