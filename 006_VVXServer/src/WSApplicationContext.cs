/*
 * Runs the program as a notification-area icon whose context menu opens the about form, shuts the
 * program down, or gathers logs and configuration into a zip archive. The constructor first clears
 * leftover tray icons, then picks a UI culture from the ini language code and builds the localized
 * menu. updateMenu repeats those steps to relabel the menu after a language change. Exit,
 * RestartServer and AutoStop share one order: hide the icon, prepare audio for exit, delete the
 * interface, then leave the process. instance() holds the single shared context that other classes
 * such as WSManager call into.
 */
using log4net;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Resources;
using System.Globalization;
using VVXServer.Properties;
using System.IO;
using System.IO.Compression;

namespace VVXServer
{
    class WSApplicationContext : ApplicationContext
    {
        /// <summary>
        /// Filled lazily by instance(); stays null until the first call.
        /// </summary>
        private static WSApplicationContext _instance = null;
        /// <summary>
        /// Rebuilt each time the culture is reapplied, so lookups made after setCulture read the
        /// messages for the current language.
        /// </summary>
        private static ResourceManager resManager = null;
        public NotifyIcon trayIcon;
        public static ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Shared by all instances and written only by setCulture; callers then copy it into the
        /// thread's CurrentUICulture.
        /// </summary>
        public static CultureInfo culInfo;
        public AboutForm aboutForm;

        /// <summary>
        /// Field layout matches what user32 expects for GetClientRect; only right and bottom are
        /// read below, because a client rectangle starts at 0,0.
        /// </summary>
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);
        [DllImport("user32.dll")]
        public static extern bool GetClientRect(IntPtr hWnd, out RECT lpRect);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint msg, int wParam, int lParam);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr PostMessage(IntPtr hWnd, UInt32 msg, int wParam, int lParam);

        /// <summary>
        /// Creates the context on the first call and returns that same object on every later call.
        /// </summary>
        public static WSApplicationContext instance()
        {
            if (_instance == null)
            {
                _instance = new WSApplicationContext();
            }
            return _instance;
        }

        public WSApplicationContext()
        {
            // The tray cleanup runs before the new icon is shown; any exception from the native
            // calls is swallowed so startup goes on.
            try
            {
                // Permet de corriger certains cas où l'application conservee dans le volume de cache systray persiste après un crash
                RefreshTrayArea();
            }
            catch (Exception)
            {
                //just ignore, we try to be more polite with windows, but in case of failure, it doesn't matter
            }


            setCulture();
            // The thread's UI culture is set before the ResourceManager lookups below, so
            // GetString returns strings in the chosen language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = culInfo;
            log.Info("WSApplicationContext culInfo=" + culInfo.ToString());
            resManager = new ResourceManager("VVXServer.Dic.Messages", Assembly.GetExecutingAssembly());

            // Menu order matters: updateMenu relabels the items by index 0, 1 and 2, so these
            // three must stay in this order. The second item, labelled from ST_RESET, runs Exit.
            trayIcon = new NotifyIcon()
            {
                Icon = Properties.Resource.IP_SoftPhone,
                ContextMenu = new ContextMenu(new MenuItem[] {
                new MenuItem(resManager.GetString("ST_ABOUT", System.Threading.Thread.CurrentThread.CurrentUICulture), About),
                new MenuItem(resManager.GetString("ST_RESET", System.Threading.Thread.CurrentThread.CurrentUICulture), Exit),
                new MenuItem(resManager.GetString("ST_COLLECTDATA", System.Threading.Thread.CurrentThread.CurrentUICulture), CollectData),
                }),
                Visible = true
            };
            
        }

        public void setCulture()
        {
            // The ini value is compared as an exact string, so "5" gives fr-FR, but "05" or an
            // empty value falls through to en-US.
            string currentLang = AudioHandsetManager.iniFile.IniReadValue("INIT", "initLang");
            log.Info("setCulture for language=" + currentLang);
            if (currentLang.Equals("5"))
            {
                culInfo = CultureInfo.CreateSpecificCulture("fr-FR");
            }
            else if (currentLang.Equals("11"))
            {
                culInfo = CultureInfo.CreateSpecificCulture("de-DE");
            }
            else if (currentLang.Equals("15"))
            {
                culInfo = CultureInfo.CreateSpecificCulture("es-ES");
            }
            else if (currentLang.Equals("6"))
            {
                culInfo = CultureInfo.CreateSpecificCulture("it-IT");
            }
            else if (currentLang.Equals("12"))
            {
                culInfo = CultureInfo.CreateSpecificCulture("pt-PT");
            }
            else if (currentLang.Equals("29"))
            {
                culInfo = CultureInfo.CreateSpecificCulture("nl-NL");
            }
            else
            {
                // Any code not listed above, including an empty one, uses en-US.
                culInfo = CultureInfo.CreateSpecificCulture("en-US");
            }
        }

        /// <summary>
        /// Rebuilds the culture and the resource manager, then rewrites only the text of the
        /// existing items, so their click handlers stay attached.
        /// </summary>
        public void updateMenu()
        {
            setCulture();
            System.Threading.Thread.CurrentThread.CurrentUICulture = culInfo;
            log.Info("updateMenu culInfo=" + culInfo.ToString());

            resManager = new ResourceManager("VVXServer.Dic.Messages", Assembly.GetExecutingAssembly());
            trayIcon.ContextMenu.MenuItems[0].Text = resManager.GetString("ST_ABOUT", System.Threading.Thread.CurrentThread.CurrentUICulture);
            trayIcon.ContextMenu.MenuItems[1].Text = resManager.GetString("ST_RESET", System.Threading.Thread.CurrentThread.CurrentUICulture);
            trayIcon.ContextMenu.MenuItems[2].Text = resManager.GetString("ST_COLLECTDATA", System.Threading.Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Builds a support archive. It stages the logs and two config files in a folder under
        /// local application data, then zips that folder into the Temp folder beside it. It shows
        /// the archive path and finally deletes the staging folder.
        /// </summary>
        private void CollectData(object sender, EventArgs e)
        {
            // Windows specifics: Get app data folder for logs
            string applicationDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);   // equivalent to %localappdata%
            // User name
            string userName = Environment.UserName;
            // Path to configuration files
            string appPath = Path.Combine(applicationDataFolderPath, @"Lormevan-Lucent Enterprise\IP Desktop Softphone\config");
            // Path to additional file
            string logsPath = Path.Combine(new string[] { applicationDataFolderPath, @"Temp\RenbeZa Enterprise\VVX\logs" });
            // The softphone config file name is prefixed with the Windows user name; user "abc"
            // gives "abc_lanpbx.cfg".
            string config_softphone_path = appPath + @"\" + userName + "_lanpbx.cfg";
            string[] filePaths = { appPath + @"\audio-settings.ini", config_softphone_path};
            // Creation de l'archive
            string timeStamp;
            string zipFileName, zipFilePath, collectFolderPath, collectLogsFolderPath;
            DateTime now = DateTime.Now;            // Get current time
            // Seconds in the stamp keep archive names distinct for runs at least a second apart;
            // this matters because CreateFromDirectory fails if the target zip already exists.
            timeStamp = now.ToString("yyyyMMdd_HHmmss");    // Format the timestamp as YYYYMMDD_HHMMSS
            zipFileName = $"VVXServer_collect_" + userName + $"_{timeStamp}.zip";
            // The zip is written outside the staging folder, so the archive never tries to include
            // itself.
            zipFilePath = Path.Combine(applicationDataFolderPath, @"Temp", zipFileName);
            // Folder containing temporary the jobs before creating a zip
            collectFolderPath = Path.Combine(applicationDataFolderPath, @"VVXServer_collect");
            collectLogsFolderPath = Path.Combine(applicationDataFolderPath, @"VVXServer_collect\logs");
            // Ensure the destination directory exists else create it
            if (!Directory.Exists(collectFolderPath))
            {
                Directory.CreateDirectory(collectFolderPath);
                log.Info("Created destination directory: " + collectFolderPath);
            }
            // Ensure the destination log directory exists else create it
            if (!Directory.Exists(collectLogsFolderPath))
            {
                Directory.CreateDirectory(collectLogsFolderPath);
                log.Info("Created logs directory: " + collectLogsFolderPath);
            }
            // Copy untouched logs in the staging area 
            foreach (string file in Directory.GetFiles(logsPath, "*.*", SearchOption.AllDirectories))
            {
                // Replacing the logs root with the staging logs folder keeps each file's subfolder
                // path; logs\a\x.log lands in VVXServer_collect\logs\a\x.log.
                string relativeFile = file.Replace(logsPath, collectLogsFolderPath);
                // Subfolders are created on demand, because only the root of the staging logs
                // folder was created above.
                Directory.CreateDirectory(Path.GetDirectoryName(relativeFile));
                // Overwrite is enabled, so a file already present in the staging area is replaced
                // instead of raising an exception.
                File.Copy(file, relativeFile, true);
            }
            // Copy existing files in the staging area
            foreach (string filePath in filePaths)
            {
                // A missing config file is logged and skipped, so the archive is still built from
                // the files that do exist; copy errors are also only logged.
                if (File.Exists(filePath))
                {
                    string fileName = Path.GetFileName(filePath);   // get the file name
                    string destinationMainPath = Path.Combine(collectFolderPath, Path.GetFileName(filePath));

                    try
                    {
                        // Copy the file to the destination path
                        File.Copy(filePath, destinationMainPath, true);
                        log.Info("File copied successfully to: " + destinationMainPath);
                    }
                    catch (Exception ex)
                    {
                        log.Error("CollectData An error occurred: " + ex.Message);
                    }
                }
                else
                {
                    log.Error("CollectData File not found:" + filePath);
                }

            }

            // Create the zip file
            ZipFile.CreateFromDirectory(collectFolderPath, zipFilePath);
            log.Info("CollectData data zipped with success !");

            // The culture is reloaded here so the success text follows the language that is set
            // when the archive is made.
            setCulture();
            System.Threading.Thread.CurrentThread.CurrentUICulture = culInfo;
            log.Info("updateMenu culInfo=" + culInfo.ToString());
            resManager = new ResourceManager("VVXServer.Dic.Messages", Assembly.GetExecutingAssembly());
            string message = resManager.GetString("ST_COLLECT_SUCCEEDED", System.Threading.Thread.CurrentThread.CurrentUICulture) + ":";

            // The localized label ends with a colon, and the zip path is passed as a separate
            // argument to be shown after it.
            CustomMessageBox.Show(message, zipFilePath, "VVX Server", System.Drawing.SystemIcons.Information, System.Windows.Forms.MessageBoxButtons.OK);
            // remove staging zone
            if (Directory.Exists(collectFolderPath))
            { 
                // The recursive delete removes the staged copies; the zip in Temp is kept.
                Directory.Delete(collectFolderPath, true);
            }


        }

        /// <summary>
        /// Each click creates a new AboutForm, and aboutForm keeps only the latest one.
        /// </summary>
        private void About(object sender, EventArgs e)
        {
            // Show the about form when the about menu item is selected.
            aboutForm = new AboutForm();
            aboutForm.Show();
        }

        private void CloseAllCommunications(object sender, EventArgs e)
        {
        }

        // Restart the application.
        public void RestartServer()
        {
            // Hide trayicon
            trayIcon.Visible = false;
            //Restart
            AudioManager.instance().prepareToExit();
            // Audio is prepared for exit before the interface is deleted; RestartServer, Exit and
            // AutoStop all keep this order.
            ValnoraPcmmManager.instance().deleteInterface();
            
            // Application.Restart closes the running instance and starts a new one of the same
            // executable.
            Application.Restart();
        }

        // When the exit menu item is clicked, make a call to terminate the ApplicationContext.
        private void Exit(object sender, EventArgs e)
        {
            // Hide trayicon
            trayIcon.Visible = false;
            //Exit
            AudioManager.instance().prepareToExit();
            ValnoraPcmmManager.instance().deleteInterface();
            Application.Exit();
        }
        
        // When the Auto Stop
        public void AutoStop()
        {
            // Hide trayicon
            trayIcon.Visible = false;
            // Force Exit
            AudioManager.instance().prepareToExit();
            ValnoraPcmmManager.instance().deleteInterface();

            // MessageLoop is true only on a thread that runs a Windows Forms message loop; without
            // one, the process is ended directly through Environment.Exit with exit code 1.
            if (Application.MessageLoop)
            {
                // Exit from Winform Application
                Application.Exit();
            }
            else
            {
                // Exit from Console Application
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Finds the visible notification toolbar through the shell window chain Shell_TrayWnd,
        /// TrayNotifyWnd, SysPager, ToolbarWindow32, then the toolbar inside the overflow window,
        /// and sweeps each one that is found with simulated mouse moves.
        /// </summary>
        public void RefreshTrayArea()
        {
            IntPtr systemTrayContainerHandle = FindWindow("Shell_TrayWnd", null);
            IntPtr systemTrayHandle = FindWindowEx(systemTrayContainerHandle, IntPtr.Zero, "TrayNotifyWnd", null);
            IntPtr sysPagerHandle = FindWindowEx(systemTrayHandle, IntPtr.Zero, "SysPager", null);
            IntPtr notificationAreaHandle = FindWindowEx(sysPagerHandle, IntPtr.Zero, "ToolbarWindow32", null);

            log.Debug(string.Format("RefreshTrayArea windows handles: {0} {1} {2} {3}", systemTrayContainerHandle, systemTrayHandle, sysPagerHandle, notificationAreaHandle));

            // Only the last handle in the chain is checked; zero there means the toolbar was not
            // found, and the sweep is skipped.
            if(notificationAreaHandle != IntPtr.Zero) { 
                RefreshTrayArea(notificationAreaHandle);
            }

            // The overflow window is searched as a top-level window, not inside the taskbar chain
            // above.
            IntPtr hiddenIconsWindowHandle = FindWindow("NotifyIconOverflowWindow", null);

            log.Debug(string.Format("RefreshTrayArea hiddenIconsWindowHandle: {0}", hiddenIconsWindowHandle));

            if (hiddenIconsWindowHandle != IntPtr.Zero)
            {
                IntPtr overflowNotificationAreaHandle = FindWindowEx(hiddenIconsWindowHandle, IntPtr.Zero, "ToolbarWindow32", null);

                log.Debug(string.Format("RefreshTrayArea overflowNotificationAreaHandle: {0}", overflowNotificationAreaHandle));

                RefreshTrayArea(overflowNotificationAreaHandle);
            }
        }

        /// <summary>
        /// Sends a mouse-move message to each point of a 5-pixel grid over the client area, so
        /// every icon slot on the toolbar gets a hover message.
        /// </summary>
        private static void RefreshTrayArea(IntPtr windowHandle)
        {
            const uint wmMousemove = 0x0200;
            RECT rect;

            GetClientRect(windowHandle, out rect);
            // lParam packs y into the high 16 bits and x into the low 16 bits; x=10 and y=20 give
            // 20*65536+10 = 1310730.
            for (var x = 0; x < rect.right; x += 5)
                for (var y = 0; y < rect.bottom; y += 5)
                    SendMessage(windowHandle, wmMousemove, 0, (y << 16) + x);
        }
    }

}
