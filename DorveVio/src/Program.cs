/*
 * Starts the program: reads the command line and checks for other running instances, then sets up
 * language, exception handling and the message pipe before running frmMain. The E3DM: argument
 * goes either to Global.E3DM_Message or, while another instance keeps running, over
 * NamedPipeListener<string>.SendMessage to that instance, whose pipeListener_MessageReceived
 * passes it to Global.MainForm. Before the main form opens, Main merges firmware versions from
 * Lib\versions.xml. If the configured file server answers a ping, Main also loads libraries from
 * it and appends a line to its log. After frmMain closes, the handlers are removed and
 * reLauncher.exe starts if Global.RestartRequested is set.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Diagnostics;
using HazelnutLib2;
using pririVan;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;



namespace DorveVio
{
    static class Program
    {
        /// <summary>
        /// The GetSystemMetrics index that reports whether the system is a Tablet PC; nonzero means
        /// yes.
        /// </summary>
        private const int SM_TABLETPC = 86;
        /// <summary>
        /// The ShowWindowAsync command that restores a minimized window to its previous size and
        /// position.
        /// </summary>
        private const int SW_RESTORE = 9;

        /// <summary>
        /// Declared as object and cast to NamedPipeListener&lt;string&gt; at each use. It is left
        /// null when Start failed, which also keeps pipeListener_Error from restarting it.
        /// </summary>
        static object pipeListener;
        // The file server the program looks for at start (setting FileServer in E3DM.exe.config).
        static string _fileServer = System.Configuration.ConfigurationManager.AppSettings["FileServer"];
        /// <summary>
        /// Kept in a static field so the timer stays referenced for the life of the process; an
        /// unreferenced System.Threading.Timer can be collected and stop firing.
        /// </summary>
        static System.Threading.Timer _uiTimer;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("kernel32.dll")]
        static extern uint SetErrorMode(uint uMode);
        [DllImport("user32.dll")]
        static extern int GetSystemMetrics(int nIndex);

        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                string e3dmMessage = "";

                SetErrorMode(1);

                // GetSystemMetrics returns nonzero on a Tablet PC, which sets Global.IsTablet.
                Global.IsTablet = (GetSystemMetrics(SM_TABLETPC) == 0) ? false : true;

                bool hasWorkspaceDir = false;
                foreach (string s in args)
                {
                    // The test ignores case, but Substring keeps the original text; 14 is the
                    // length of /WORKSPACEDIR=. Example: /workspacedir=D:\Data gives the workspace
                    // D:\Data\ with the trailing backslash that later paths rely on.
                    if (s.ToUpper().StartsWith("/WORKSPACEDIR="))
                    {
                        hasWorkspaceDir = true;
                        Global.WorkspacePath = s.Substring(14) + "\\";
                        MessageBox.Show(Global.WorkspacePath);
                    }
                    else
                    {
                        // Example: E3DM:open gives the message open. With several such arguments,
                        // the last one wins.
                        if (s.ToUpper().StartsWith("E3DM:"))
                        {
                            e3dmMessage = s.Substring(5);
                        }
                    }
                }
                if (!hasWorkspaceDir)
                {
                    // Without the argument, the workspace is a folder named after the application
                    // title in the user's documents folder, again with a trailing backslash.
                    Global.WorkspacePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Global.getApplicationTitle() + "\\";
                }

                if (true)
                {
                    bool newUserWaitForOldEnds = true;
                    // The loop below runs while retryCount >= 0, so it makes 11 passes without a
                    // message and 2 with one; a start that only forwards a message therefore gives
                    // up sooner.
                    int retryCount = 10;
                    if (e3dmMessage != null && e3dmMessage != "")
                    {
                        retryCount = 1;
                    }

                    while (newUserWaitForOldEnds && retryCount >= 0)
                    {
                        // Processes are matched by the application title, so the list includes the
                        // current process whenever it runs under that name.
                        System.Diagnostics.Process[] processList = System.Diagnostics.Process.GetProcessesByName(Global.getApplicationTitle());



                        if (processList.Length > 1)
                        {
                            // With three or more instances, every one but this one is killed,
                            // waiting up to 5 seconds for each, and the check repeats. This path
                            // decrements retryCount once, because continue skips the decrement at
                            // the end of the loop.
                            if (processList.Length > 2)
                            {
                                foreach (Process killProcess in processList)
                                {
                                    if (killProcess.Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                                    {
                                        killProcess.Kill();
                                        killProcess.WaitForExit(5000);
                                    }
                                }
                                retryCount--;
                                continue;
                            }
                            // With exactly two, the owner of whichever entry is not the current
                            // process is looked up.
                            string otherProcessOwner = "";
                            if (System.Diagnostics.Process.GetCurrentProcess().Id == processList[0].Id)
                            {
                                otherProcessOwner = pririVan.Misc.getProcessOwner(processList[1].Id);
                            }
                            else
                            {
                                otherProcessOwner = pririVan.Misc.getProcessOwner(processList[0].Id);
                            }

                            newUserWaitForOldEnds = true;
                                // For another user's instance, a waiting form names that user, or
                                // shows a localized unknown-user text for NO OWNER. break leaves
                                // newUserWaitForOldEnds true, so after the form closes the message
                                // is sent to the pipe and this start ends.
                                if (otherProcessOwner != System.Security.Principal.WindowsIdentity.GetCurrent().Name)
                                {
                                    string lang = "Default";
                                    // getDesiredLanguage also sets the thread culture, so the
                                    // localized texts below come out in the chosen language.
                                    lang = getDesiredLanguage(lang);

                                    Global.setApplicationLanguage(lang);

                                    string msg = otherProcessOwner;
                                    if (otherProcessOwner == "NO OWNER")
                                    {
                                        msg = HazelnutLib2.Utils.getLocalizedString("UNKNOWN_USER");
                                    }

                                    frmWaiting frmW = new frmWaiting(HazelnutLib2.Utils.getLocalizedString("ERROR"), HazelnutLib2.Utils.getLocalizedString("APPLICATION_ALREADY_RUNNING") + "\r\n" + HazelnutLib2.Utils.getLocalizedString("USER") + ": " + msg);
                                    frmW.setInfoMode(10);


                                    frmW.StartPosition = FormStartPosition.CenterScreen;
                                    // Runs a message loop for the waiting form and returns only
                                    // when it closes.
                                    Application.Run(frmW);
                                    break;
                                }
                                else
                                {
                                    // Bring the existing process to the foreground, so that its window becomes visible
                                    ShowWindowAsync(processList[0].MainWindowHandle, SW_RESTORE);
                                    SetForegroundWindow(processList[0].MainWindowHandle);
                                    // Same user: each pass brings the window forward and waits one
                                    // second. If the other instance exits meanwhile, the next pass
                                    // sees a single process and starts normally; otherwise the
                                    // retries run out with newUserWaitForOldEnds still true.
                                    Thread.Sleep(1000);
                                }
                        }
                        else
                        {
                            // Only this process runs, which is the one way into the normal start
                            // below.
                            newUserWaitForOldEnds = false;
                        }
                        retryCount--;
                    }
                    

                    if (newUserWaitForOldEnds)
                    {
                        // Hands the command-line message to the running instance. SendMessage
                        // throws when no listener connects within its timeout, and the outer catch
                        // records that in SysaTiaErrors.
                        NamedPipeListener<string>.SendMessage(e3dmMessage);
                        
                        Application.Exit();
                    }
                    else
                    {
                        Global.E3DM_Message = e3dmMessage;

                        //check workspace for language
                        string workspacePath = Global.WorkspacePath + "workspace";
                        string lang = "Default";
                        // The language saved in the workspace file wins over the system culture.
                        // An empty, missing or unreadable file leaves Default, and any failure
                        // while reading is ignored.
                        if (File.Exists(workspacePath))
                        {
                            try
                            {
                                FileInfo workspaceFI = new FileInfo(workspacePath);
                                if (workspaceFI.Length > 0)
                                {
                                    FileStream fileStream = File.OpenRead(workspacePath);
                                    StreamReader streamReader = new StreamReader(fileStream);
                                    string xmlString = streamReader.ReadToEnd();
                                    // Only the Language of the deserialized workspace is used
                                    // here.
                                    HazelnutFileSaveDataSetPlus sDataSetPlus = pririVan.Serialization.SerializationBase<HazelnutFileSaveDataSetPlus>.Deserialize(xmlString);
                                    lang = sDataSetPlus.Language;
                                    streamReader.Close();
                                    streamReader.Dispose();
                                    fileStream.Close();
                                    fileStream.Dispose();

                                }
                            }
                            catch (Exception)
                            {
                            }

                        }
                        // Default becomes a language taken from the culture, and the thread
                        // culture is aligned with it before any form is created.
                        lang = getDesiredLanguage(lang);
 
                        Global.setApplicationLanguage(lang);

                        // SetUnhandledExceptionMode must run before the first window is created on
                        // this thread. This branch has created none, since the waiting form
                        // appears only on the other path.
                        Application.ThreadException += new ThreadExceptionEventHandler(Form1_UIThreadException);
                        // Set the unhandled exception mode to force all Windows Forms errors to go through
                        // our handler.
                        Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);

                        // Add the event handler for handling non-UI thread exceptions to the event. 
                        AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                        #region pipe stuff
                        // Listens for messages from later starts. If Start throws, for example
                        // because another process already owns the pipe name, the program runs on
                        // without it.
                        pipeListener = new NamedPipeListener<string>();
                        // Both handlers are attached before Start, so a message arriving right
                        // after the pipe opens already has a receiver.
                        try
                        {
                            ((NamedPipeListener<string>)pipeListener).MessageReceived += new NamedPipeMessageReceivedHandler<string>(pipeListener_MessageReceived);
                            ((NamedPipeListener<string>)pipeListener).Error += new NamedPipeMessageErrorHandler(pipeListener_Error);
                            ((NamedPipeListener<string>)pipeListener).Start();
                        }
                        catch (Exception)
                        {
                            pipeListener = null;

                        }
                        #endregion
                        writeToLogFile("E3DM started");




                        TimerCallback tc = new TimerCallback(TimerTick);
                        clsDummy dummy = new clsDummy();
                        // TimerTick runs first after 2 seconds and then every 10 seconds on a
                        // thread-pool thread; the dummy state object is never read.
                        _uiTimer = new System.Threading.Timer(tc, dummy, 2000, 10000);



                        try
                        {
                            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().CodeBase.Substring(8));
                            if (File.Exists(fi.Directory + "\\Lib\\versions.xml"))
                            {
                                FileInfo versionsFI = new FileInfo(fi.Directory + "\\Lib\\versions.xml");
                                if (versionsFI.Length > 0)
                                {
                                    FileStream fileStream = File.OpenRead(fi.Directory + "\\Lib\\versions.xml");
                                    StreamReader streamReader = new StreamReader(fileStream);
                                    string xmlString = streamReader.ReadToEnd();
                                    streamReader.Close();
                                    streamReader.Dispose();
                                    fileStream.Close();
                                    fileStream.Dispose();

                                    HazelnutSupportedVersions supportedVersions = pririVan.Serialization.SerializationBase<HazelnutSupportedVersions>.Deserialize(xmlString);
                                    // Each generation's entry replaces the built-in latest
                                    // firmware version unless it is -1, which keeps the built-in
                                    // one. Example: with the second entry -1, only the first and
                                    // third change.
                                    int[] latestVersions = Global.getLatestFirmwareVersions();

                                    if (supportedVersions.FirstGenerationVersionSupported != -1)
                                    {
                                        latestVersions[0] = supportedVersions.FirstGenerationVersionSupported;
                                    }
                                    if (supportedVersions.SecondGenerationVersionSupported != -1)
                                    {
                                        latestVersions[1] = supportedVersions.SecondGenerationVersionSupported;
                                    }
                                    if (supportedVersions.ThirdGenerationVersionSupported != -1)
                                    {
                                        latestVersions[2] = supportedVersions.ThirdGenerationVersionSupported;
                                    }
                                    Global.setLatestFirmwareVersions(latestVersions[0], latestVersions[1], latestVersions[2]);
                                }
                            }

                        }
                        catch (Exception)
                        { }







                        Ping ping = new Ping();
                        PingReply pingreply = null;
                        try
                        {
                            // Waits at most 50 ms. A null or unresolvable server name throws,
                            // which leaves pingreply null and skips all server work below.
                            pingreply = ping.Send(_fileServer, 50);
                        }
                        catch (Exception)
                        {
                        }
                        if (pingreply != null)
                        {
                            if (pingreply.Status == IPStatus.Success)
                            {
                                try
                                {
                                    // The library is copied only when missing, so a copy already
                                    // in the workspace Lib folder is reused on later starts.
                                    if (!File.Exists(Global.WorkspacePath + "\\Lib\\PopupBannerLib.dll"))
                                    {
                                        if (!Directory.Exists(Global.WorkspacePath + "\\Lib"))
                                        {
                                            Directory.CreateDirectory(Global.WorkspacePath + "\\Lib");
                                        }
                                        // The source is the Lib folder in a fixed directory of the
                                        // file server's Pool share. A failed copy, such as a
                                        // missing file or no access, drops to the catch and
                                        // nothing is loaded.
                                        File.Copy("\\\\" + _fileServer + "\\Pool\\Jane Doe\\E3DM Bugs\\Lib\\PopupBannerLib.dll", Global.WorkspacePath + "\\Lib\\PopupBannerLib.dll");
                                    }

                                    // Any failure in copying, loading or creating the type is
                                    // ignored and leaves Global.PopupBanner unset.
                                    Assembly banner = Assembly.LoadFrom(Global.WorkspacePath + "\\Lib\\PopupBannerLib.dll"); ;
                                    Type type = banner.GetType("PopupBannerLib.PopupBanner");
                                    if (type != null)
                                    {
                                        // The type needs a public parameterless constructor for
                                        // Activator, and it must derive from Form or the cast
                                        // throws and is swallowed.
                                        Global.PopupBanner = (Form)Activator.CreateInstance(type);

                                    }



                                }
                                catch (Exception)
                                { }

                                try
                                {
                                    // Deleting first forces a fresh copy from the server on each
                                    // start. If the delete fails, for example while the file is in
                                    // use, the existing copy is loaded instead.
                                    if (File.Exists(Global.WorkspacePath + "\\Lib\\SpanishFleaLib.dll"))
                                    {
                                        try
                                        {
                                            File.Delete(Global.WorkspacePath + "\\Lib\\SpanishFleaLib.dll");
                                        }
                                        catch (Exception)
                                        { }
                                    }
                                    if (!File.Exists(Global.WorkspacePath + "\\Lib\\SpanishFleaLib.dll"))
                                    {
                                        if (!Directory.Exists(Global.WorkspacePath + "\\Lib"))
                                        {
                                            Directory.CreateDirectory(Global.WorkspacePath + "\\Lib");
                                        }
                                        File.Copy("\\\\" + _fileServer + "\\Pool\\Jane Doe\\E3DM Bugs\\Lib\\SpanishFleaLib.dll", Global.WorkspacePath + "\\Lib\\SpanishFleaLib.dll");
                                    }

                                    Assembly banner = Assembly.LoadFrom(Global.WorkspacePath + "\\Lib\\SpanishFleaLib.dll"); ;
                                    Type type = banner.GetType("SpanishFleaLib.SpanishFleaSong");
                                    if (type != null)
                                    {
                                        Object dummy1 = Activator.CreateInstance(type);
                                        // Calls the instance method by name through reflection;
                                        // its result must be a byte array or the cast throws.
                                        Global.SpanishFleaSong = (byte[])type.InvokeMember("getSpanishFleaSong", BindingFlags.InvokeMethod, null, dummy1, null);

                                    }
                                    // Both types come from the same assembly; a missing type skips
                                    // only its own step.
                                    type = banner.GetType("SpanishFleaLib.MarchingBandManager");
                                    if (type != null)
                                    {
                                        Object dummy1 = Activator.CreateInstance(type);
                                        Global.MarchingBandManager = dummy1;

                                    }

                                }
                                catch (Exception)
                                { }







                                #region log stuff
                                try
                                {
                                    // Only when the Log folder exists on the share is
                                    // TartarosDetected set and a line with the time and computer
                                    // name appended to log.txt there.
                                    if (Directory.Exists(@"\\" + _fileServer + @"\Pool\Jane Doe\E3DM Bugs\" + "Log"))
                                    {
                                        Global.TartarosDetected = true;
                                        using (StreamWriter sw = File.AppendText(@"\\" + _fileServer + @"\Pool\Jane Doe\E3DM Bugs\" + "Log\\log.txt"))
                                        {
                                            sw.WriteLine(DateTime.Now.ToString() + " / " + SystemInformation.ComputerName);

                                            sw.Flush();
                                            sw.Close();
                                            sw.Dispose();
                                        }
                                    }
                                }
                                catch (Exception)
                                { 
                                }
                                #endregion
                            }
                        }
                        #region log stuff
                        try
                        {
                            // Runs after the server check, so this marker file in the workspace
                            // turns TartarosDetected off even when the share set it.
                            if (File.Exists(Global.WorkspacePath + "notartaros.txt"))
                            {
                                Global.TartarosDetected = false;
                            }
                        }
                        catch (Exception)
                        { 
                        }

                        try
                        {
                            // noflea.txt sets NoFlea; both marker checks happen whether or not the
                            // server answered.
                            if (File.Exists(Global.WorkspacePath + "noflea.txt"))
                            {
                                Global.NoFlea = true;
                            }
                        }
                        catch(Exception)
                        {
                        }

                        #endregion

                        // Blocks until the main form closes; the code after the try runs only
                        // then.
                        Application.Run(new frmMain());
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception escaping startup, including a failed SendMessage, ends up here as
                // a SysaTiaErrors entry holding only its message.
                string outputString = ex.Message;

                SysaTiaErrors.addError(new SysaTiaError("Program", "Main", outputString));
            }

            // Remove the event handler for handling UI thread exceptions to the event. 
            Application.ThreadException -= new ThreadExceptionEventHandler(Form1_UIThreadException);
            // Remove the event handler for handling non-UI thread exceptions to the event. 
            AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            // Checked after the main form or the waiting path has finished. The flag is cleared
            // and the relauncher in Lib under the startup folder is started just before Main
            // returns.
            if (Global.RestartRequested == true)
            {
                Global.RestartRequested = false;
                Process.Start(Application.StartupPath + "\\Lib\\reLauncher.exe");
            }

        }
        /// <summary>
        /// Restarts the listener after any error it reports. Because this handler runs inside the
        /// listener's OnError, a Start that throws here is caught there and stops the listening.
        /// </summary>
        private static void pipeListener_Error(object sender, NamedPipeListenerErrorEventArgs e)
        {
            if (pipeListener != null)
            {
                ((NamedPipeListener<string>)pipeListener).End();
                ((NamedPipeListener<string>)pipeListener).Start();
            }
        }
        /// <summary>
        /// Runs on the listener's callback thread; a message that arrives while Global.MainForm is
        /// null is dropped.
        /// </summary>
        private static void pipeListener_MessageReceived(object sender, NamedPipeListenerMessageReceivedEventArgs<string> e)
        {
            if (Global.MainForm != null)
            {
                Global.MainForm.processE3DMMessage(e.Message);

            }
        }

        /// <summary>
        /// Returns defLanguage unchanged unless it is Default. In that case the current culture
        /// picks German, English, Polish, French, Hungarian, Italian or Slovak, and any culture not
        /// listed gives English. Then, for those seven names, a culture of another language is
        /// replaced by a fixed one in both CurrentCulture and CurrentUICulture of the calling
        /// thread. Example: Default under de-AT gives German and keeps de-AT; German under en-US
        /// switches to de-DE; a name outside the seven is returned as is with no culture change.
        /// </summary>
        private static string getDesiredLanguage(string defLanguage)
        {
            string returnString = defLanguage;
            if (returnString == "Default")
            {
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "de-DE" ||
                    System.Threading.Thread.CurrentThread.CurrentCulture.Name == "de-AT" ||
                    System.Threading.Thread.CurrentThread.CurrentCulture.Name == "de-CH" ||
                    System.Threading.Thread.CurrentThread.CurrentCulture.Name == "de-LI" ||
                    System.Threading.Thread.CurrentThread.CurrentCulture.Name == "de-LU")
                {
                    returnString = "German";
                }
                else
                {
                    if (
                        System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-US" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-029" ||
                                
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-AU" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-BZ" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-CA" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-GB" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-IE" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-JM" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-NZ" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-PH" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-TT" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-ZA" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "en-ZW"
)
                    {
                        returnString = "English";
                    }
                    else
                    {
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                        {
                            returnString = "Polish";
                        }
                        else
                        {
                            if (
                        System.Threading.Thread.CurrentThread.CurrentCulture.Name == "fr-FR" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "fr-BE" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "fr-CA" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "fr-CH" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "fr-LU" ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "fr-MC"
)
                            {
                                returnString = "French";
                            }
                            else
                            {
                                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "hu-HU")
                                {
                                    returnString = "Hungarian";
                                }
                                else
                                {
                                    if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "it-IT"  ||
                                System.Threading.Thread.CurrentThread.CurrentCulture.Name == "it-CH"
)
                                    {
                                        returnString = "Italian";
                                    }
                                    else
                                    {
                                        if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "sk-SK")
                                        {
                                            returnString = "Slovak";
                                        }
                                        else
                                        {
                                            returnString = "English";
                                        }
                                    }
                                }
                            }
                        }    
                    }
                }
            }

            // Only the language prefix is compared, so a regional culture such as fr-CH is kept
            // for French.
            if (returnString == "German" && !System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("de"))
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
            }
            else
            {
                if (returnString == "English" && !System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("en"))
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
                }
                else
                {
                    if (returnString == "Polish" && !System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("pl"))
                    {
                        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
                    }
                    else
                    {
                        if (returnString == "French" && !System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("fr"))
                        {
                            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-FR");
                            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fr-FR");
                        }
                        else
                        {
                            if (returnString == "Hungarian" && !System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("hu"))
                            {
                                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("hu-HU");
                                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("hu-HU");
                            }
                            else
                            {
                                if (returnString == "Italian" && !System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("it"))
                                {
                                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
                                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it-IT");
                                }
                                else
                                {
                                    if (returnString == "Slovak" && !System.Threading.Thread.CurrentThread.CurrentCulture.Name.StartsWith("sk"))
                                    {
                                        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("sk-SK");
                                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("sk-SK");
                                    }
                                }
                            }
                        }
                    }
                }

            }
            return returnString;
        }
        /// <summary>
        /// With UnhandledExceptionMode.CatchException set in Main, the application keeps running
        /// after this handler. Exceptions whose stack trace mentions DevExpress.XtraCharts also
        /// reset the exception state of every chart screen in Global.ChartScreens.
        /// </summary>
        private static void Form1_UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            writeToLogFile("Critical UI error detected [" + t.Exception.StackTrace + "]");
            if (t.Exception.StackTrace.Contains("DevExpress.XtraCharts"))
            {
                foreach (frmChart3 chartScreen in Global.ChartScreens)
                {
                    chartScreen.triggerExceptionStateReset();
                }
            }
        }

        /// <summary>
        /// Registered in Main for exceptions on other threads, but takes no action.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        /// <summary>
        /// Appends a timestamped line to errlog.txt in the workspace. Every failure, such as a
        /// missing folder, is ignored, so logging cannot throw into startup or the exception
        /// handler.
        /// </summary>
        static void writeToLogFile(string error)
        {
            try
            {
                using (StreamWriter sw = File.AppendText(Global.WorkspacePath + "errlog.txt"))
                {
                    sw.WriteLine(DateTime.Now.ToString() + ": " + error);

                    sw.Flush();
                    sw.Close();
                    sw.Dispose();
                }
            }
            catch(Exception)
            { }
        }
        /// <summary>
        /// Creating debug.txt in the workspace switches this logging on and deleting it switches it
        /// off; the file is checked on every tick. Each tick appends the time, a blank line and the
        /// stack text from pririVan.Logger.
        /// </summary>
        static void TimerTick(object obj)
        {
            if(File.Exists(Global.WorkspacePath + "debug.txt"))
            {
                try
                {
                    using (StreamWriter sw = File.AppendText(Global.WorkspacePath + "debug.txt"))
                    {
                        sw.WriteLine(DateTime.Now.ToString() + System.Environment.NewLine);
                        sw.WriteLine(pririVan.Logger.CurrentStackDefaultLog());
                        sw.Flush();
                        sw.Close();
                        sw.Dispose();
                    }
                }
                catch (Exception)
                { }
            }
        }
        /// <summary>
        /// Serves only as the timer's state object; TimerTick never reads its argument.
        /// </summary>
        private class clsDummy
        {
            public string GetString()
            {
                return "";
            }
        }
    }

}
