/*
 * Registers sample web applications with IIS, and removes them, by running appcmd.exe with fixed
 * command lines against "Default Web Site", and also runs aspnet_regiis.exe to register ASP.NET.
 * ConfigIIS checks which sample folders exist for the chosen platform and stores the platform
 * folders in the path fields. It then starts one hidden appcmd process per pool, app, virtual
 * directory or config migration, creating each pool before the apps that name it. RemoveIISConfig
 * passes fixed delete commands to ProcessCall, which, like both aspnet_regiis methods, logs start
 * failures to WebConfigSwitcher.log and sets Program.IsException. Each process is awaited before
 * the next starts, and an empty platform selects every platform.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using Syncfusion.Install.Utils;


namespace WebConfigSwitcher
{
    /// <summary>
    /// Keeps only the five sample path fields between calls; every other value a method uses is
    /// computed inside that method. Each IIS change is made by starting a separate appcmd.exe or
    /// aspnet_regiis.exe process with no window and blocking until it exits. Calls on one instance
    /// therefore run exactly one external command at a time, and an external process that never
    /// exits blocks the caller indefinitely.
    /// </summary>
    internal class IISConfig
    {
        /// <summary>
        /// Set by ConfigIIS to the samples root plus "Silverlight\" only when the platform is
        /// "silverlight" or empty. Before that, and for any other platform, it keeps its default of
        /// null. In this class it is read only by the folder-existence check that follows its
        /// assignment; the physical paths handed to appcmd are rebuilt from the root and not taken
        /// from this field.
        /// </summary>
        public string sample_silver_path;
        /// <summary>
        /// The MVC counterpart, assigned as the samples root plus "MVC\" when the platform is "mvc"
        /// or empty and otherwise left null. For example, a root of C:\Samples\ gives
        /// C:\Samples\MVC\, and each MVC folder test then appends a product folder name such as
        /// Chart.MVC to it.
        /// </summary>
        public string sample_mvc_path;
        /// <summary>
        /// Assigned as the samples root plus "Web\" for platform "web" or empty, and otherwise left
        /// null. The fifteen Web Forms folder tests append names such as Calculate.Web to it, while
        /// the IIS commands build the same locations again from the root.
        /// </summary>
        public string sample_web_path;
        /// <summary>
        /// Assigned as the samples root plus "Mobile Web\" for platform "mobile" or empty, and
        /// otherwise null. The mobile test appends "MVC\Mobile", so a root of C:\Samples\ looks for
        /// C:\Samples\Mobile Web\MVC\Mobile.
        /// </summary>
        public string sample_mobile_path;
        /// <summary>
        /// Unlike the other four path fields, this one starts as an empty string and not null, so
        /// reading it before ConfigIIS runs yields "". ConfigIIS overwrites it with the samples
        /// root plus "JavaScript\" only for platform "javascript" or empty.
        /// </summary>
        public string sample_js_path = string.Empty;

        /// <summary>
        /// Runs one appcmd command line for RemoveIISConfig. It locates appcmd.exe, starts it
        /// hidden with the given arguments and waits for it to finish. If appcmd.exe is in neither
        /// folder, it returns without logging and without setting Program.IsException. The exit
        /// code is never read, so a command that appcmd itself rejects, such as deleting an app
        /// that does not exist, passes unnoticed. Only exceptions thrown while starting or waiting
        /// reach the catch block.
        /// </summary>
        private void ProcessCall(string arguments)
        {
            // The Windows directory comes from the windir environment variable and is joined with
            // plain string concatenation, so a value such as C:\Windows becomes
            // C:\Windows\system32\inetsrv\appcmd.exe.
            string systemRoot = Environment.GetEnvironmentVariable("windir");
            string appCmdPath = systemRoot + "\\system32\\inetsrv\\appcmd.exe";

            // The Process object is created before the existence checks, so on the early return
            // below it is built but never started.
            Process appcmdProcess = new Process();

            // The system32 copy is tried first and the sysWOW64 copy only as a fallback. The
            // lookup repeats on every call because nothing keeps the chosen path between calls.
            if (!File.Exists(appCmdPath))
            {
                appCmdPath = systemRoot + "\\sysWOW64\\inetsrv\\appcmd.exe";
                if (!File.Exists((appCmdPath)))
                {
                    // When appcmd is missing the call ends silently, and RemoveIISConfig moves on
                    // to the next argument, which fails the same lookup. Every delete in the run
                    // is then skipped, and nothing is written to the log.
                    return;
                }
            }
            try
            {
                // The arguments are passed as one raw string. The quotes that the callers embed
                // around names such as "Default Web Site/sfsamplebrowser" are what keep names
                // containing spaces together as single appcmd parameters.
                appcmdProcess.StartInfo.FileName = appCmdPath;
                appcmdProcess.StartInfo.Arguments = arguments;
                appcmdProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                // With UseShellExecute false, the file is started directly as an executable and
                // not through the shell; CreateNoWindow then keeps the console tool from opening a
                // window while it runs.
                appcmdProcess.StartInfo.UseShellExecute = false;
                appcmdProcess.StartInfo.CreateNoWindow = true;
                // This changes the working directory of the whole process, not just of appcmd, and
                // it is never restored. After the first assignment, every relative path used later
                // in the process resolves against the inetsrv folder instead of the folder the
                // program started in. That includes the "WebConfigSwitcher.log" name in the catch
                // blocks of this class.
                Environment.CurrentDirectory = Path.GetDirectoryName(appcmdProcess.StartInfo.FileName);
                appcmdProcess.Start();
                // WaitForExit without a timeout blocks until appcmd ends. This keeps the commands
                // strictly sequential, so a later delete in the same list never overlaps an
                // earlier one.
                appcmdProcess.WaitForExit();
            }
            catch (Exception e)
            {
                // The log sits at a relative path, so the file that is checked and written depends
                // on the current directory at the moment of failure. An existing file gets the
                // entry appended after two blank lines; a new file starts directly with the entry.
                if (File.Exists("WebConfigSwitcher.log"))
                {
                    // Each entry holds the local date and time from DateTime.Now, the exception
                    // message alone (no type or stack trace), and a closing row of 65 asterisks
                    // that separates it from the next entry.
                    File.AppendAllText("WebConfigSwitcher.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("WebConfigSwitcher.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                // The flag is a static member of Program, so the failure stays recorded for the
                // rest of the run. This method never clears it, and setting it does not stop
                // RemoveIISConfig from trying its remaining commands.
                Program.IsException = true;
            }
        }

        /// <summary>
        /// Removes IIS configurations
        /// </summary>
        public void RemoveIISConfig(string platform)
        {
            // Removes application from IIS7
            if (platform.ToLower().Equals("silverlight") || platform == string.Empty)
            {
                // The platform test above compares a lowercased copy, so "Silverlight" or
                // "SILVERLIGHT" match too, and an empty string selects every block in this method.
                // A null platform throws NullReferenceException at that first ToLower call, before
                // any command runs. In this list the two apps are deleted before the pool they
                // used.
                string[] arrProcess1 = { "delete app \"Default Web Site/SilverlightSampleBrowser.Web\"", "delete app \"Default Web Site/sfsamplebrowser\"", "delete apppool \"syncfusion_silverlight_samples\"" };

                // Each string becomes one separate appcmd run through ProcessCall, in array order.
                // A failing entry does not stop the entries after it.
                foreach (string argument in arrProcess1)
                {
                    ProcessCall(argument);
                }
            }
            // An unknown platform name such as "wpf" matches none of the five tests, so the method
            // does nothing and starts no process.
            if (platform.ToLower().Equals("web") || platform == string.Empty)
            {
                // The fifteen nested sample apps under /sfwebsamples are deleted first, then the
                // /sfwebsamples parent app, and only then the two Web Forms pools. The virtual
                // directories that ConfigIIS adds under /sfwebsamples have no delete command of
                // their own here. The first entry, sfsamplebrowser, is also in the Silverlight
                // list, so with an empty platform it is attempted twice and the second attempt
                // finds nothing.
                string[] arrProcess2 = { "delete app \"Default Web Site/sfsamplebrowser\"", "delete app \"Default Web Site/sfwebsamples/Calculate.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Chart.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Gauge.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Diagram.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/DocIO.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Grid.Grouping.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Grouping.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Pdf.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Schedule.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/Tools.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/XlsIO.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/OlapChart.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/OlapGrid.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/OlapClient.Web/samples\"", "delete app \"Default Web Site/sfwebsamples/SfBarcode.Web/samples\"", "delete app \"Default Web Site/sfwebsamples\"", "delete apppool \"syncfusion_aspsamples\"", "delete apppool \"syncfusion_pdf_aspsamples\"" };

                foreach (string argument in arrProcess2)
                {
                    // This uses the same per-entry loop as the Silverlight list. With an empty
                    // platform it runs right after that list, so the Web Forms pools are deleted
                    // after the Silverlight pool.
                    ProcessCall(argument);
                }
            }
            // The lowercased comparison means "MVC" matches here as well as "mvc".
            if (platform.ToLower().Equals("mvc") || platform == string.Empty)
            {
                // The MVC apps come first and the two pools last; these are the pool names
                // ConfigIIS assigns to the MVC apps. sfmvcgaugesamplebrowser appears twice, so its
                // second delete finds nothing. Because ProcessCall ignores exit codes, that only
                // costs one extra appcmd run. The syncfusion_samples pool named here is also the
                // pool of the mobile app.
                string[] arrProcess3 = { "delete app \"Default Web Site/sfmvcchartsamplebrowser\"", "delete app \"Default Web Site/sfmvcgaugesamplebrowser\"", "delete app \"Default Web Site/sfmvcgridsamplebrowser\"", "delete app \"Default Web Site/sfmvctoolssamplebrowser\"", "delete app \"Default Web Site/sfmvcdociosamplebrowser\"", "delete app \"Default Web Site/sfmvcpdfsamplebrowser\"", "delete app \"Default Web Site/sfmvcxlsiosamplebrowser\"", "delete app \"Default Web Site/sfmvcpdfviewersamplebrowser\"", "delete app \"Default Web Site/sfmvcgaugesamplebrowser\"", "delete app \"Default Web Site/sfmvcschedulesamplebrowser\"", "delete app \"Default Web Site/sfmvcdiagramsamplebrowser\"", "delete app \"Default Web Site/sfmvcreportviewersamplebrowser\"", "delete app \"Default Web Site/sfmvcolapgridsamplebrowser\"", "delete app \"Default Web site/sfmvcolapclientsamplebrowser\"", "delete app \"Default Web site/sfmvcolapchartsamplebrowser\"", "delete app \"Default Web site/sfmvcdashboardviewersamplebrowser\"", "delete app \"Default Web site/sfmvcmapssamplebrowser\"", "delete app \"Default Web site/sfmvcsfbarcodesamplebrowser\"", "delete app \"Default Web Site/sfmvcdemolaunchpad\"", "delete apppool \"syncfusion_samples\"", "delete apppool \"syncfusion_pdf_mvc_samples\"" };

                foreach (string argument in arrProcess3)
                {
                    // Nineteen app entries and two pool entries run here in order, one appcmd
                    // process each.
                    ProcessCall(argument);
                }
            }
            if (platform.ToLower().Equals("mobile") || platform == string.Empty)
            {
                // The shared pool that ConfigIIS assigns to every MVC sample app and to the mobile
                // app is deleted here only when every platform is removed. Removing "mobile" alone
                // leaves the pool for the MVC samples.
                string[] arrProcess4 = { "delete apppool \"syncfusion_samples\"", "delete app \"Default Web Site/sfmvcmobilesamplebrowser\"", "delete app \"Default Web Site/sfmvcmobiledesksamplebrowser\"" };

                foreach (string argument in arrProcess4)
                {
                    // The skip test compares the raw platform to the empty string, not a
                    // lowercased value. Any non-empty value that reaches this block, for example
                    // "Mobile", deletes only the two mobile apps. With "" all three entries run:
                    // the pool delete comes first, after the MVC block has already tried the same
                    // pool.
                    if (platform != string.Empty && argument == "delete apppool \"syncfusion_samples\"")
                    {
                        continue;
                    }
                    ProcessCall(argument);
                }
            }
            // IsNullOrEmpty here does not make a null platform usable, because ToLower on the left
            // of the || runs first, and the first test of the method has already thrown on null.
            // For JavaScript the pool is deleted before its single app.
            if (platform.ToLower().Equals("javascript") || string.IsNullOrEmpty(platform))
            {
                // Two entries: the JavaScript pool, and the /sfjavascriptsamplebrowser app that
                // ConfigIIS attaches to that pool.
                string[] arrProcess5 = { "delete apppool \"syncfusion_javascript_samples\"","delete app \"Default Web Site/sfjavascriptsamplebrowser\""};

                foreach (string argument in arrProcess5)
                {
                    ProcessCall(argument);
                }
            }
        }
        
        /// <summary>
        /// Registers sample apps for one platform and one vsversion. The platform is "silverlight",
        /// "mvc", "web", "mobile" or "javascript", matched case-insensitively, or "" for all of
        /// them. Silverlight is handled for any vsversion. Every other platform is handled only
        /// when vsversion is "vs2010" or "vs2008", in any casing; any other value registers nothing
        /// else. There is no try/catch, so an exception from Process.Start reaches the caller
        /// unlogged, and commands that already ran stay in effect.
        /// </summary>
        public void ConfigIIS(string vsversion, string platform)
        {
            // This is the same two-folder lookup as in ProcessCall, but here the working directory
            // is left unchanged, and nothing is logged when neither copy exists.
            string systemRoot = Environment.GetEnvironmentVariable("windir");
            string appCmdPath = systemRoot + "\\system32\\inetsrv\\appcmd.exe";

            if (!File.Exists(appCmdPath))
            {
                appCmdPath = systemRoot + "\\sysWOW64\\inetsrv\\appcmd.exe";
                if (!File.Exists((appCmdPath)))
                {
                    // When appcmd is absent the method returns before touching any field, so the
                    // sample path fields keep whatever values they had.
                    return;
                }
            }
            // Hosting web samples in IIS
            string path = EssentialStudio.CurrentVersion.SamplesPath;

            // Every flag starts false and is set only in the probe block for the chosen platform,
            // so the register blocks of other platforms see false and are skipped. The samples
            // root read above is joined to folder names by plain concatenation, so it must end
            // with a directory separator. A root of C:\Samples\ gives C:\Samples\MVC\Chart.MVC,
            // while C:\Samples would give C:\SamplesMVC\Chart.MVC.
            bool silverlight_exists = false;
            bool chart_exists = false;
            bool document_exists = false;
            bool excel_exists = false;
            bool grid_exists = false;
            bool pdf_exists = false;
            bool tools_exists = false;
            bool gauge_exists = false;
            bool schedule_exists = false;
            bool diagram_exists = false;
            bool pdfviewer_exists = false;
            bool reportviewer_exists = false;
            bool ospgrid_exists = false;
            bool olapclient_exists = false;
            bool olapchart_exists = false;
            bool maps_exists = false;
            bool dashboardviewer_exists = false;
            bool barcode_exists = false;

            // These fifteen flags stand for the Web Forms sample folders. As the probes below
            // show, weddocio_exists is the DocIO one, and webolap_exists, webosp_exists and
            // weboso_exists stand for the OlapChart, OlapGrid and OlapClient folders.
            bool webcalculate_exists=false;
            bool webchart_exists = false;
            bool webgauge_exists = false;
            bool webdiagram_exists = false;
            bool weddocio_exists = false;
            bool webgridgrouping_exists = false;
            bool webgrouping_exists = false;
            bool webpdf_exists = false;
            bool webschedule_exists = false;
            bool webtools_exists = false;
            bool webxlsio_exists = false;
            bool webosp_exists = false;
            bool weboso_exists = false;
            bool webolap_exists = false;
            bool webbarcode_exists = false;

            // These two are set only by the mobile and JavaScript probes below, and each gates
            // exactly one registration path later on.
            bool mobile_exists = false;
            bool javascript_exists = false;
            // Only the folder SilverlightSampleBrowser.Web is probed. Its flag then gates both the
            // Silverlight pool and the Silverlight app.
            if (platform.ToLower() == "silverlight" || platform == string.Empty)
            {
              
                sample_silver_path = path + "Silverlight\\";
                silverlight_exists = Directory.Exists(sample_silver_path + "SilverlightSampleBrowser.Web");
            }
            // Seventeen MVC product folders are probed. Each test checks the product folder
            // itself, such as Chart.MVC, while the app registered later points at its samples
            // subfolder, which is not checked. The name "Pdf Viewer.MVC" contains a space, and the
            // later physical paths are wrapped in quotes, which keeps such a name as one argument.
            if (platform.ToLower() == "mvc" || platform == string.Empty)
            {
                sample_mvc_path = path + "MVC\\";
                chart_exists = Directory.Exists(sample_mvc_path + "Chart.MVC");
                document_exists = Directory.Exists(sample_mvc_path + "DocIO.MVC");
                grid_exists = Directory.Exists(sample_mvc_path + "Grid.MVC");
                pdf_exists = Directory.Exists(sample_mvc_path + "PDF.MVC");
                tools_exists = Directory.Exists(sample_mvc_path + "Tools.MVC");
                excel_exists = Directory.Exists(sample_mvc_path + "XlsIO.MVC");
                gauge_exists = Directory.Exists(sample_mvc_path + "Gauge.MVC");
                schedule_exists = Directory.Exists(sample_mvc_path + "Schedule.MVC");
                diagram_exists = Directory.Exists(sample_mvc_path + "Diagram.MVC");
                pdfviewer_exists = Directory.Exists(sample_mvc_path + "Pdf Viewer.MVC");
                reportviewer_exists = Directory.Exists(sample_mvc_path + "ReportViewer.MVC");
                maps_exists = Directory.Exists(sample_mvc_path + "Maps.MVC");
                dashboardviewer_exists = Directory.Exists(sample_mvc_path + "DashboardViewer.MVC");
                barcode_exists = Directory.Exists(sample_mvc_path + "SfBarcode.MVC");
                ospgrid_exists = Directory.Exists(sample_mvc_path + "OlapGrid.MVC");
                olapclient_exists = Directory.Exists(sample_mvc_path + "OlapClient.MVC");
                olapchart_exists = Directory.Exists(sample_mvc_path + "OlapChart.MVC");
                
            }
            // Fifteen Web Forms folders are probed under Web\. Unlike the MVC samples, these share
            // one parent app rooted at the Web folder itself, with one virtual directory per
            // product and one nested app per samples folder.
            if (platform.ToLower() == "web" || platform == string.Empty)
            {
                sample_web_path = path + "Web\\";
                webcalculate_exists = Directory.Exists(sample_web_path + "Calculate.Web");
                webchart_exists = Directory.Exists(sample_web_path + "Chart.Web");
                webgauge_exists = Directory.Exists(sample_web_path + "Gauge.Web");
                webdiagram_exists = Directory.Exists(sample_web_path + "Diagram.Web");
                weddocio_exists = Directory.Exists(sample_web_path + "DocIO.Web");
                webgridgrouping_exists = Directory.Exists(sample_web_path + "Grid.Grouping.Web");
                webgrouping_exists = Directory.Exists(sample_web_path + "Grouping.Web");
                webpdf_exists = Directory.Exists(sample_web_path + "PDF.Web");
                webschedule_exists = Directory.Exists(sample_web_path + "Schedule.Web");
                webtools_exists = Directory.Exists(sample_web_path + "Tools.Web");
                webxlsio_exists = Directory.Exists(sample_web_path + "XlsIO.Web");
                webbarcode_exists = Directory.Exists(sample_web_path + "SfBarcode.Web");
                webolap_exists = Directory.Exists(sample_web_path + "OlapChart.Web");
                webosp_exists = Directory.Exists(sample_web_path + "OlapGrid.Web");
                weboso_exists = Directory.Exists(sample_web_path + "OlapClient.Web");
            }
            // The probed folder, Mobile Web\MVC\Mobile, is also the exact physical path later
            // given to the mobile app, so no subfolder is appended.
            if (platform.ToLower() == "mobile" || platform == string.Empty)
            {
                sample_mobile_path = path + "Mobile Web\\";
                mobile_exists = Directory.Exists(sample_mobile_path + "MVC\\Mobile");
            }
            // The probed JavaScript\samples folder is likewise used unchanged as the physical path
            // of the JavaScript app.
            if (platform.ToLower().Equals("javascript") || string.IsNullOrEmpty(platform))
            {
                sample_js_path = path + "JavaScript\\";
                javascript_exists = Directory.Exists(sample_js_path + "samples");
            }
            // Instantiate the process class
            Process ps = new Process();

            // Creates application pool in the integrated mode
            if (silverlight_exists)
            {
                // silverlight_exists can only be true when this same platform test passed in the
                // probe block, so this inner test holds whenever it is reached. The pool is
                // created first because the app command that follows names it in /applicationPool.
                if (platform.ToLower().Equals("silverlight") || platform==string.Empty)
                {
                    ps = new Process();
                    ps.StartInfo.FileName = appCmdPath;
                    // The pool uses the Integrated pipeline, the LocalSystem identity, the v4.0
                    // runtime, and 32-bit applications enabled on 64-bit Windows. This pool and
                    // its app are created for every vsversion value, including values other than
                    // vs2010 and vs2008.
                    ps.StartInfo.Arguments = "add apppool /name:syncfusion_silverlight_samples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /managedRunTimeVersion:v4.0 /enable32BitAppOnWin64:true";
                    ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    ps.StartInfo.UseShellExecute = false;
                    ps.StartInfo.CreateNoWindow = true;
                    ps.Start();
                    ps.WaitForExit();

                    ps = new Process();
                    ps.StartInfo.FileName = appCmdPath;
                    // The app is rooted at the Silverlight\SilverlightSampleBrowser.Web folder.
                    // With a root of C:\Samples\, the physical path becomes
                    // C:\Samples\Silverlight\SilverlightSampleBrowser.Web, served at
                    // /Silverlightsamplebrowser.Web under Default Web Site.
                    ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/Silverlightsamplebrowser.Web /physicalPath:\"" + path + "Silverlight\\SilverlightSampleBrowser.Web\" /applicationPool:syncfusion_silverlight_samples";
                    ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    ps.StartInfo.UseShellExecute = false;
                    ps.StartInfo.CreateNoWindow = true;
                    ps.Start();
                    ps.WaitForExit();
                }
            }

            // vsversion is lowercased before the comparison, so "VS2010" also selects this branch.
            // A null vsversion throws NullReferenceException here, after the Silverlight pool and
            // app may already have been created.
            if (vsversion.ToLower().Equals("vs2010"))
            {
                if (javascript_exists)
                {
                    // This test always holds when reached, for the same reason as the Silverlight
                    // check. The JavaScript pool is the only pool in this class created with the
                    // v2.0 runtime, and the vs2008 branch uses the same settings for it.
                    if (platform.ToLower().Equals("javascript") || string.IsNullOrEmpty(platform))
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_javascript_samples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /managedRunTimeVersion:v2.0 /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // With a root of C:\Samples\, the app /sfjavascriptsamplebrowser maps to
                        // C:\Samples\JavaScript\samples, on the pool created just before.
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfjavascriptsamplebrowser /physicalPath:\"" + path + "JavaScript\\samples\" /applicationPool:syncfusion_javascript_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                }

                if (platform.ToLower().Equals("mvc") || platform.ToLower().Equals("mobile") || platform == string.Empty)
                {
                    // The shared MVC pool is created when any MVC sample folder, or the mobile
                    // folder, is present, because the mobile app is attached to this same pool.
                    // PDF is not part of this test since it gets its own pool. This block also runs
                    // for "mobile", where only the mobile flag can be set, so the pool is created
                    // for the mobile app as well.
                    if (chart_exists | document_exists | excel_exists | grid_exists | tools_exists | tools_exists | gauge_exists | schedule_exists | diagram_exists | pdfviewer_exists | mobile_exists | reportviewer_exists | ospgrid_exists | olapclient_exists | olapchart_exists | maps_exists | dashboardviewer_exists | barcode_exists)
                    {
                        // The shared pool has the same settings as the Silverlight pool:
                        // Integrated pipeline, LocalSystem, v4.0 and 32-bit enabled. It is created
                        // at most once per call, and up to sixteen MVC apps plus the mobile app
                        // are then attached to it by name.
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_samples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /managedRunTimeVersion:v4.0 /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // The PDF samples get a pool of their own, which differs from the shared one
                    // by its LocalService identity. It is created under the same flag that later
                    // registers the MVC PDF app, so that app never names a pool this call skipped.
                    if (pdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_pdf_mvc_samples /managedPipelineMode:Integrated /processModel.identityType:LocalService /managedRunTimeVersion:v4.0 /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // Each MVC sample becomes its own application directly under Default Web Site.
                    // With a root of C:\Samples\, Gauge gives /sfmvcgaugesamplebrowser at
                    // C:\Samples\MVC\Gauge.MVC\samples, on syncfusion_samples. The pool step above
                    // has created that pool, because gauge_exists is part of its test.
                    if (gauge_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcgaugesamplebrowser /physicalPath:\"" + path + "MVC\\Gauge.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Apps are added in this fixed order, Gauge and Schedule first, regardless of
                    // the order of the probes. Schedule maps /sfmvcschedulesamplebrowser to
                    // MVC\Schedule.MVC\samples under the root.
                    if (schedule_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcschedulesamplebrowser /physicalPath:\"" + path + "MVC\\Schedule.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Chart maps /sfmvcchartsamplebrowser to MVC\Chart.MVC\samples under the root,
                    // on the shared pool.
                    if (chart_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcchartsamplebrowser /physicalPath:\"" + path + "MVC\\Chart.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Diagram is registered here in the vs2010 branch; the vs2008 branch below has
                    // no Diagram step.
                    if (diagram_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcdiagramsamplebrowser /physicalPath:\"" + path + "MVC\\Diagram.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The DocIO.MVC probe sets document_exists, which gates this app at
                    // /sfmvcdociosamplebrowser on the shared pool.
                    if (document_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcdociosamplebrowser /physicalPath:\"" + path + "MVC\\DocIO.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Grid maps /sfmvcgridsamplebrowser to MVC\Grid.MVC\samples. Like every app
                    // here, it is added once per call with no check for an existing entry.
                    if (grid_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcgridsamplebrowser /physicalPath:\"" + path + "MVC\\Grid.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The PDF app is the one MVC sample bound to syncfusion_pdf_mvc_samples. Its
                    // physical path spells the folder Pdf.MVC, while the probe used PDF.MVC;
                    // Windows file names are case-insensitive by default, so both name the same
                    // folder.
                    if (pdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcpdfsamplebrowser /physicalPath:\"" + path + "MVC\\Pdf.MVC\\samples\" /applicationPool:syncfusion_pdf_mvc_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Tools maps /sfmvctoolssamplebrowser to MVC\Tools.MVC\samples on the shared
                    // pool.
                    if (tools_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvctoolssamplebrowser /physicalPath:\"" + path + "MVC\\Tools.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The XlsIO.MVC probe sets excel_exists, which gates this app at
                    // /sfmvcxlsiosamplebrowser.
                    if (excel_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcxlsiosamplebrowser /physicalPath:\"" + path + "MVC\\XlsIO.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // The physical path contains "Pdf Viewer.MVC" with a space. The escaped quotes
                    // around it keep the whole path as one appcmd value, for example
                    // "C:\Samples\MVC\Pdf Viewer.MVC\samples".
                    if (pdfviewer_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcpdfviewersamplebrowser /physicalPath:\"" + path + "MVC\\Pdf Viewer.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // ReportViewer maps /sfmvcreportviewersamplebrowser to
                    // MVC\ReportViewer.MVC\samples on the shared pool.
                    if (reportviewer_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcreportviewersamplebrowser /physicalPath:\"" + path + "MVC\\ReportViewer.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // Maps maps /sfmvcmapssamplebrowser to MVC\Maps.MVC\samples on the shared
                    // pool.
                    if (maps_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcmapssamplebrowser /physicalPath:\"" + path + "MVC\\Maps.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // DashboardViewer maps /sfmvcdashboardviewersamplebrowser to
                    // MVC\DashboardViewer.MVC\samples on the shared pool.
                    if (dashboardviewer_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcdashboardviewersamplebrowser /physicalPath:\"" + path + "MVC\\DashboardViewer.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The SfBarcode.MVC folder gives the app path /sfmvcsfbarcodesamplebrowser,
                    // with the folder name lowercased into the URL path.
                    if (barcode_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcsfbarcodesamplebrowser /physicalPath:\"" + path + "MVC\\SfBarcode.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The OlapGrid.MVC probe sets ospgrid_exists, which gates this app at
                    // /sfmvcolapgridsamplebrowser.
                    if (ospgrid_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcolapgridsamplebrowser /physicalPath:\"" + path + "MVC\\OlapGrid.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // OlapClient maps /sfmvcolapclientsamplebrowser to MVC\OlapClient.MVC\samples
                    // on the shared pool.
                    if (olapclient_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcolapclientsamplebrowser /physicalPath:\"" + path + "MVC\\OlapClient.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // OlapChart is the last MVC app in this branch; the mobile app is registered
                    // separately after the Web Forms block.
                    if (olapchart_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcolapchartsamplebrowser /physicalPath:\"" + path + "MVC\\OlapChart.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                }

                // The Web Forms samples are laid out in three levels: the parent app /sfwebsamples
                // rooted at the Web folder, one virtual directory per product under it, and,
                // inside each directory, an app for the product's samples folder.
                if (platform.ToLower().Equals("web") || platform == string.Empty)
                {
                    
                    // webpdf_exists is left out of this test because PDF has its own pool and
                    // parent-app step below, so an install whose only Web Forms sample is PDF
                    // skips this block.
                    if (webcalculate_exists | webchart_exists | webgauge_exists | webdiagram_exists | weddocio_exists | webgridgrouping_exists | webgrouping_exists | webschedule_exists | webtools_exists | webxlsio_exists | webolap_exists | webosp_exists | weboso_exists|webbarcode_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // The pool options match those of the shared MVC pool, under the name
                        // syncfusion_aspsamples.
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_aspsamples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /managedRunTimeVersion:v4.0 /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // The parent app maps /sfwebsamples to the Web folder itself, for example
                        // C:\Samples\Web, with no trailing separator inside the quotes.
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples /physicalPath:\"" + path + "Web\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    if (webpdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // The PDF Web Forms pool runs with the LocalService identity in this
                        // branch, like the MVC PDF pool.
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_pdf_aspsamples /managedPipelineMode:Integrated /processModel.identityType:LocalService /managedRunTimeVersion:v4.0 /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // This adds the same /sfwebsamples path again, now on the PDF pool. If the
                        // block above already created it, appcmd rejects the duplicate; with exit
                        // codes unread, the parent keeps syncfusion_aspsamples. When PDF is the
                        // only Web Forms sample, the parent is created here on
                        // syncfusion_pdf_aspsamples.
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples /physicalPath:\"" + path + "Web\" /applicationPool:syncfusion_pdf_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Each Web Forms sample takes three commands: a virtual directory under
                    // /sfwebsamples for the product folder, a nested app for its samples subfolder
                    // on syncfusion_aspsamples, and a migrate config for that nested app. For
                    // Calculate with a root of C:\Samples\, the vdir /Calculate.Web maps to
                    // C:\Samples\Web\Calculate.Web, and the app
                    // /sfwebsamples/Calculate.Web/samples maps to its samples folder.
                    if (webcalculate_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Calculate.Web /physicalPath:\"" + path + "Web\\Calculate.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Calculate.Web/samples /physicalPath:\"" + path + "Web\\Calculate.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // migrate config moves the legacy ASP.NET settings in the app's
                        // configuration into the form the Integrated pipeline reads. It targets
                        // the nested app by its site-qualified name.
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Calculate.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Chart uses the same three steps, with Chart.Web as both the virtual
                    // directory name and the product folder.
                    if (webchart_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Chart.Web /physicalPath:\"" + path + "Web\\Chart.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Chart.Web/samples /physicalPath:\"" + path + "Web\\Chart.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Chart.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Gauge follows the same three steps; its nested app is
                    // /sfwebsamples/Gauge.Web/samples on syncfusion_aspsamples.
                    if (webgauge_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Gauge.Web /physicalPath:\"" + path + "Web\\Gauge.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Gauge.Web/samples /physicalPath:\"" + path + "Web\\Gauge.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Gauge.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Diagram follows the same three steps. Unlike the MVC Diagram app, it is
                    // registered in both version branches.
                    if (webdiagram_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Diagram.Web /physicalPath:\"" + path + "Web\\Diagram.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Diagram.Web/samples /physicalPath:\"" + path + "Web\\Diagram.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Diagram.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // weddocio_exists gates the DocIO steps, which use DocIO.Web as the vdir name
                    // and folder.
                    if (weddocio_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/DocIO.Web /physicalPath:\"" + path + "Web\\DocIO.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/DocIO.Web/samples /physicalPath:\"" + path + "Web\\DocIO.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/DocIO.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The dotted name Grid.Grouping.Web is used unchanged as the vdir name, the
                    // folder name and part of the nested app path.
                    if (webgridgrouping_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Grid.Grouping.Web /physicalPath:\"" + path + "Web\\Grid.Grouping.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Grid.Grouping.Web/samples /physicalPath:\"" + path + "Web\\Grid.Grouping.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Grid.Grouping.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Grouping.Web is a separate product folder from Grid.Grouping.Web and gets
                    // its own three steps.
                    if (webgrouping_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Grouping.Web /physicalPath:\"" + path + "Web\\Grouping.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Grouping.Web/samples /physicalPath:\"" + path + "Web\\Grouping.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Grouping.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The PDF product runs the same vdir and migrate steps, but its nested app is
                    // bound to syncfusion_pdf_aspsamples, the pool created in the PDF block above
                    // under the same flag.
                    if (webpdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Pdf.Web /physicalPath:\"" + path + "Web\\Pdf.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Pdf.Web/samples /physicalPath:\"" + path + "Web\\Pdf.Web\\samples\" /applicationPool:syncfusion_pdf_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Pdf.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Schedule follows the same three steps; its nested app is
                    // /sfwebsamples/Schedule.Web/samples.
                    if (webschedule_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Schedule.Web /physicalPath:\"" + path + "Web\\Schedule.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Schedule.Web/samples /physicalPath:\"" + path + "Web\\Schedule.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/Schedule.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Tools follows the same vdir and nested-app steps on syncfusion_aspsamples,
                    // then migrates the nested app's configuration.
                    if (webtools_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Tools.Web /physicalPath:\"" + path + "Web\\Tools.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Tools.Web/samples /physicalPath:\"" + path + "Web\\Tools.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"http://localhost:80/sfwebsamples/Tools.Web/Samples/\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // XlsIO follows the same three steps; its nested app is
                    // /sfwebsamples/XlsIO.Web/samples.
                    if (webxlsio_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/XlsIO.Web /physicalPath:\"" + path + "Web\\XlsIO.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/XlsIO.Web/samples /physicalPath:\"" + path + "Web\\XlsIO.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/XlsIO.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // SfBarcode follows the same three steps, with SfBarcode.Web as the vdir name
                    // and folder.
                    if (webbarcode_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/SfBarcode.Web /physicalPath:\"" + path + "Web\\SfBarcode.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/SfBarcode.Web/samples /physicalPath:\"" + path + "Web\\SfBarcode.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/SfBarcode.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // webolap_exists is the OlapChart flag, so these steps use OlapChart.Web.
                    if (webolap_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/OlapChart.Web /physicalPath:\"" + path + "Web\\OlapChart.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/OlapChart.Web/samples /physicalPath:\"" + path + "Web\\OlapChart.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/OlapChart.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // webosp_exists is the OlapGrid flag, so these steps use OlapGrid.Web.
                    if (webosp_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/OlapGrid.Web /physicalPath:\"" + path + "Web\\OlapGrid.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/OlapGrid.Web/samples /physicalPath:\"" + path + "Web\\OlapGrid.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/OlapGrid.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // weboso_exists is the OlapClient flag; this is the last Web Forms sample
                    // handled in the vs2010 branch.
                    if (weboso_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/OlapClient.Web /physicalPath:\"" + path + "Web\\OlapClient.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/OlapClient.Web/samples /physicalPath:\"" + path + "Web\\OlapClient.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "migrate config \"Default Web Site/sfwebsamples/OlapClient.Web/samples\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                }
                // The mobile app is registered after the MVC and Web Forms blocks. mobile_exists
                // can only be true for platform "mobile" or "", so the inner flag test alone
                // decides whether this runs.
                if (platform.ToLower().Equals("mobile") || platform == string.Empty)
                {
                    if (mobile_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // This attaches the mobile app to the shared MVC pool by name. That pool
                        // is created in the MVC block above, which also runs for platform
                        // "mobile".
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcmobilesamplebrowser /physicalPath:\"" + path + "Mobile Web\\MVC\\Mobile\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                }
            }

            // This branch mirrors vs2010 with three differences: its pools omit
            // /managedRunTimeVersion and so take the server's default runtime, the Web Forms
            // samples get no migrate config step, and the Web Forms PDF pool runs as LocalSystem.
            // The two version tests are exclusive, so at most one branch runs per call.
            if (vsversion.ToLower().Equals("vs2008"))
            {
                if (platform.ToLower().Equals("mvc") || platform.ToLower().Equals("mobile") || platform == string.Empty)
                {
                    // This test omits diagram_exists, and the branch has no Diagram app step.
                    // Under vs2008 the Diagram.MVC folder is probed but never registered, and an
                    // install whose only MVC sample is Diagram creates no shared pool.
                    if (chart_exists | document_exists | excel_exists | grid_exists | tools_exists | tools_exists | gauge_exists | schedule_exists | pdfviewer_exists | reportviewer_exists | mobile_exists | ospgrid_exists | olapclient_exists | olapchart_exists | maps_exists | dashboardviewer_exists | barcode_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // The pool has the same name, pipeline and identity as the vs2010 shared
                        // pool, but no runtime version.
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_samples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    if (pdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // In this branch the MVC PDF pool keeps its LocalService identity and,
                        // like the other pools here, has no runtime version.
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_pdf_mvc_samples /managedPipelineMode:Integrated /processModel.identityType:LocalService /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // MVC apps in this branch use the same paths and pools as in vs2010, starting
                    // with Gauge at /sfmvcgaugesamplebrowser.
                    if (gauge_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcgaugesamplebrowser /physicalPath:\"" + path + "MVC\\Gauge.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Schedule maps /sfmvcschedulesamplebrowser to MVC\Schedule.MVC\samples, as in
                    // vs2010.
                    if (schedule_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcschedulesamplebrowser /physicalPath:\"" + path + "MVC\\Schedule.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Chart maps /sfmvcchartsamplebrowser to MVC\Chart.MVC\samples on the shared
                    // pool.
                    if (chart_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcchartsamplebrowser /physicalPath:\"" + path + "MVC\\Chart.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // DocIO follows Chart directly in this branch, where vs2010 places Diagram
                    // between them.
                    if (document_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcdociosamplebrowser /physicalPath:\"" + path + "MVC\\DocIO.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Grid maps /sfmvcgridsamplebrowser to MVC\Grid.MVC\samples on the shared
                    // pool.
                    if (grid_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcgridsamplebrowser /physicalPath:\"" + path + "MVC\\Grid.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The PDF app goes on its own pool, which this branch created above under the
                    // same pdf_exists flag.
                    if (pdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcpdfsamplebrowser /physicalPath:\"" + path + "MVC\\Pdf.MVC\\samples\" /applicationPool:syncfusion_pdf_mvc_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Tools maps /sfmvctoolssamplebrowser to MVC\Tools.MVC\samples on the shared
                    // pool.
                    if (tools_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvctoolssamplebrowser /physicalPath:\"" + path + "MVC\\Tools.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // XlsIO is gated by excel_exists, as in vs2010.
                    if (excel_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcxlsiosamplebrowser /physicalPath:\"" + path + "MVC\\XlsIO.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // The quoted physical path keeps the "Pdf Viewer.MVC" folder name, space
                    // included, as a single appcmd value.
                    if (pdfviewer_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcpdfviewersamplebrowser /physicalPath:\"" + path + "MVC\\Pdf Viewer.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // ReportViewer maps /sfmvcreportviewersamplebrowser to its samples folder on
                    // the shared pool.
                    if (reportviewer_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcreportviewersamplebrowser /physicalPath:\"" + path + "MVC\\ReportViewer.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // Maps maps /sfmvcmapssamplebrowser to MVC\Maps.MVC\samples.
                    if (maps_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcmapssamplebrowser /physicalPath:\"" + path + "MVC\\Maps.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    // DashboardViewer maps /sfmvcdashboardviewersamplebrowser to
                    // MVC\DashboardViewer.MVC\samples.
                    if (dashboardviewer_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcdashboardviewersamplebrowser /physicalPath:\"" + path + "MVC\\DashboardViewer.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // SfBarcode uses the app path /sfmvcsfbarcodesamplebrowser, as in vs2010.
                    if (barcode_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcsfbarcodesamplebrowser /physicalPath:\"" + path + "MVC\\SfBarcode.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // OlapGrid is gated by ospgrid_exists.
                    if (ospgrid_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcolapgridsamplebrowser /physicalPath:\"" + path + "MVC\\OlapGrid.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // OlapClient maps /sfmvcolapclientsamplebrowser to MVC\OlapClient.MVC\samples.
                    if (olapclient_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcolapclientsamplebrowser /physicalPath:\"" + path + "MVC\\OlapClient.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // OlapChart is the last MVC app in the vs2008 branch as well.
                    if (olapchart_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcolapchartsamplebrowser /physicalPath:\"" + path + "MVC\\OlapChart.MVC\\samples\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                }
                // The Web Forms samples here get the same parent app, vdirs and nested apps as in
                // vs2010, but each sample takes two commands instead of three, because no migrate
                // config is run.
                if (platform.ToLower().Equals("web") || platform == string.Empty)
                {
                    if (webcalculate_exists | webchart_exists | webgauge_exists | webdiagram_exists | weddocio_exists | webgridgrouping_exists | webgrouping_exists | webschedule_exists | webtools_exists | webxlsio_exists | webolap_exists | webosp_exists | weboso_exists | webbarcode_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // Same pool name as vs2010, without a runtime version.
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_aspsamples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples /physicalPath:\"" + path + "Web\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                    if (webpdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // Here the PDF Web Forms pool runs as LocalSystem, where the vs2010 branch
                        // uses LocalService.
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_pdf_aspsamples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        // This is the same second add of /sfwebsamples as in vs2010: it takes
                        // effect only when the parent was not created in the block above.
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples /physicalPath:\"" + path + "Web\" /applicationPool:syncfusion_pdf_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Calculate gets a vdir and then its nested app, with no migrate config
                    // afterwards.
                    if (webcalculate_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Calculate.Web /physicalPath:\"" + path + "Web\\Calculate.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Calculate.Web/samples /physicalPath:\"" + path + "Web\\Calculate.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Chart gets the vdir and nested-app pair only.
                    if (webchart_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Chart.Web /physicalPath:\"" + path + "Web\\Chart.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Chart.Web/samples /physicalPath:\"" + path + "Web\\Chart.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Gauge gets the vdir and nested-app pair only.
                    if (webgauge_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Gauge.Web /physicalPath:\"" + path + "Web\\Gauge.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Gauge.Web/samples /physicalPath:\"" + path + "Web\\Gauge.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Diagram is registered in this branch for Web Forms, even though the vs2008
                    // MVC block skips its Diagram app.
                    if (webdiagram_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Diagram.Web /physicalPath:\"" + path + "Web\\Diagram.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Diagram.Web/samples /physicalPath:\"" + path + "Web\\Diagram.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // weddocio_exists gates the DocIO pair.
                    if (weddocio_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/DocIO.Web /physicalPath:\"" + path + "Web\\DocIO.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/DocIO.Web/samples /physicalPath:\"" + path + "Web\\DocIO.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Grid.Grouping.Web is used unchanged as the vdir name and in the nested app
                    // path.
                    if (webgridgrouping_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Grid.Grouping.Web /physicalPath:\"" + path + "Web\\Grid.Grouping.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Grid.Grouping.Web/samples /physicalPath:\"" + path + "Web\\Grid.Grouping.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Grouping.Web gets its own pair, separate from Grid.Grouping.Web.
                    if (webgrouping_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Grouping.Web /physicalPath:\"" + path + "Web\\Grouping.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Grouping.Web/samples /physicalPath:\"" + path + "Web\\Grouping.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // The nested PDF app is bound to syncfusion_pdf_aspsamples, created above
                    // under the same flag.
                    if (webpdf_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Pdf.Web /physicalPath:\"" + path + "Web\\Pdf.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Pdf.Web/samples /physicalPath:\"" + path + "Web\\Pdf.Web\\samples\" /applicationPool:syncfusion_pdf_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Schedule gets the vdir and nested-app pair only.
                    if (webschedule_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Schedule.Web /physicalPath:\"" + path + "Web\\Schedule.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Schedule.Web/samples /physicalPath:\"" + path + "Web\\Schedule.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // Tools gets the vdir and nested-app pair only.
                    if (webtools_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/Tools.Web /physicalPath:\"" + path + "Web\\Tools.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/Tools.Web/samples /physicalPath:\"" + path + "Web\\Tools.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // XlsIO gets the vdir and nested-app pair only.
                    if (webxlsio_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/XlsIO.Web /physicalPath:\"" + path + "Web\\XlsIO.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/XlsIO.Web/samples /physicalPath:\"" + path + "Web\\XlsIO.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // SfBarcode gets the vdir and nested-app pair only.
                    if (webbarcode_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/SfBarcode.Web /physicalPath:\"" + path + "Web\\SfBarcode.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/SfBarcode.Web/samples /physicalPath:\"" + path + "Web\\SfBarcode.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // webolap_exists is the OlapChart flag.
                    if (webolap_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/OlapChart.Web /physicalPath:\"" + path + "Web\\OlapChart.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/OlapChart.Web/samples /physicalPath:\"" + path + "Web\\OlapChart.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // webosp_exists is the OlapGrid flag.
                    if (webosp_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/OlapGrid.Web /physicalPath:\"" + path + "Web\\OlapGrid.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/OlapGrid.Web/samples /physicalPath:\"" + path + "Web\\OlapGrid.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                    // weboso_exists is the OlapClient flag and closes the Web Forms block of this
                    // branch.
                    if (weboso_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add vdir /app.name:\"Default Web Site/sfwebsamples\" /path:/OlapClient.Web /physicalPath:\"" + path + "Web\\OlapClient.Web\"";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfwebsamples/OlapClient.Web/samples /physicalPath:\"" + path + "Web\\OlapClient.Web\\samples\" /applicationPool:syncfusion_aspsamples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }

                }

                // In vs2008, JavaScript is handled after the Web Forms samples, whereas vs2010
                // handles it first. The pool and app commands are identical in both branches.
                if (javascript_exists)
                {
                    if (platform.ToLower().Equals("javascript") || string.IsNullOrEmpty(platform))
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add apppool /name:syncfusion_javascript_samples /managedPipelineMode:Integrated /processModel.identityType:LocalSystem /managedRunTimeVersion:v2.0 /enable32BitAppOnWin64:true";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();

                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfjavascriptsamplebrowser /physicalPath:\"" + path + "JavaScript\\samples\" /applicationPool:syncfusion_javascript_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                }

                // This is the same mobile app as in the vs2010 branch, on the shared pool created
                // in the MVC block above.
                if (platform.ToLower().Equals("mobile") || platform == string.Empty)
                {
                    // mobile_exists can only be true for platform "mobile" or "", so this flag
                    // decides alone.
                    if (mobile_exists)
                    {
                        ps = new Process();
                        ps.StartInfo.FileName = appCmdPath;
                        ps.StartInfo.Arguments = "add app /site.name:\"Default Web Site\" /path:/sfmvcmobilesamplebrowser /physicalPath:\"" + path + "Mobile Web\\MVC\\Mobile\" /applicationPool:syncfusion_samples";
                        ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        ps.StartInfo.UseShellExecute = false;
                        ps.StartInfo.CreateNoWindow = true;
                        ps.Start();
                        ps.WaitForExit();
                    }
                }
            }
        }

        // Asp.Net Register
        public void ASPIIS()
        {
            // Runs aspnet_regiis with -i from the newest .NET Framework that the Framework helper
            // reports: 4.0 first, then 3.5, then 2.0. Unlike ConfigIIS, this method catches start
            // failures and logs them.
            Process ps = new Process();

            // If none of the three frameworks is reported, strPath stays empty, and Process.Start
            // throws InvalidOperationException because no file name is set; the catch block logs
            // it.
            string strPath = string.Empty;
            if (Framework.IsFramework40Installed)
            {
                strPath = Framework.MSBuild40;
                // string.Replace is case-sensitive, so the MSBuild path is rewritten only when its
                // file name is spelled exactly "Msbuild.exe". The folder is kept, so
                // ...\Framework\vX\Msbuild.exe becomes ...\Framework\vX\aspnet_regiis.exe.
                strPath = strPath.Replace("Msbuild.exe", "aspnet_regiis.exe");
            }
            else if (Framework.IsFramework35Installed)
            {
                strPath = Framework.MSBuild35;
                strPath = strPath.Replace("Msbuild.exe", "aspnet_regiis.exe");
            }
            else if (Framework.IsFramework20Installed)
            {
                strPath = Framework.MSBuild20;
                strPath = strPath.Replace("Msbuild.exe", "aspnet_regiis.exe");
            }
            try
            {
                ps.StartInfo.FileName = strPath;
                // The -i option installs ASP.NET for that framework version and registers it with
                // IIS.
                ps.StartInfo.Arguments = "-i";
                ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                ps.StartInfo.UseShellExecute = false;
                ps.StartInfo.CreateNoWindow = true;
                ps.Start();
                // The wait has no timeout and the exit code is not read, so only an exception
                // counts as a failure.
                ps.WaitForExit();
            }
            catch (Exception e)
            {
                // The log format matches ProcessCall. The relative name resolves against the
                // current directory, which ProcessCall may already have moved to the inetsrv
                // folder.
                if (File.Exists("WebConfigSwitcher.log"))
                {
                    File.AppendAllText("WebConfigSwitcher.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("WebConfigSwitcher.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                // This sets the same shared failure flag as the other methods, and never clears
                // it.
                Program.IsException = true;
            }
        }

        /// <summary>
        /// ReregisterASP
        /// </summary>
        public void ReRegisterASPVersion()
        {
            // Runs the 4.0 aspnet_regiis with -iru from a fixed v4.0.30319 folder, choosing the
            // Framework or Framework64 copy from the environment. If that file does not exist, the
            // method returns without logging.
            Process ps = new Process();
            // PROCESSOR_ARCHITECTURE is read from this process's own environment. A 32-bit process
            // on 64-bit Windows sees "x86" here but also has PROCESSOR_ARCHITEW6432 set, so that
            // case and any other value, such as "AMD64", select the Framework64 copy. 32-bit
            // Windows ("x86" alone), or no value at all, selects the Framework folder. The
            // comparison is exact and case-sensitive.
            string archtecture=Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            // windir is joined by plain concatenation, so C:\Windows gives
            // C:\Windows\Microsoft.NET\... below.
            string windir=Environment.GetEnvironmentVariable("windir");
            string path=string.Empty;
            // The option string is passed to aspnet_regiis unchanged.
            string arg = "-iru";
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")) || (!string.IsNullOrEmpty(archtecture) && archtecture != "x86"))
            {
                // On 64-bit Windows with C:\Windows, this gives
                // C:\Windows\Microsoft.NET\Framework64\v4.0.30319\aspnet_regiis.exe.
                path = windir + "\\Microsoft.NET\\Framework64\\v4.0.30319\\aspnet_regiis.exe"; 
            }
            else {
                // On 32-bit Windows the path uses the Framework folder instead.
                path = windir +"\\Microsoft.NET\\Framework\\v4.0.30319\\aspnet_regiis.exe";
            }
            if (!File.Exists(path))
            {
                // This early return writes no log entry and leaves Program.IsException unchanged.
                return;
            }
            try
            {
                ps.StartInfo.FileName = path;
                ps.StartInfo.Arguments = arg;
                ps.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                ps.StartInfo.UseShellExecute = false;
                ps.StartInfo.CreateNoWindow = true;
                ps.Start();
                // As in the other methods, the exit code is not read, and the call blocks until
                // aspnet_regiis ends.
                ps.WaitForExit();
            }
            catch (Exception e)
            {
                // The log path is relative, so it depends on the current directory at the time of
                // the failure.
                if (File.Exists("WebConfigSwitcher.log"))
                {
                    File.AppendAllText("WebConfigSwitcher.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                else
                {
                    File.WriteAllText("WebConfigSwitcher.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message.ToString() + "\r\n\r\n" + new string('*', 65));
                }
                // This raises the shared failure flag, matching ProcessCall and ASPIIS.
                Program.IsException = true;
            }
        }


    }
}
