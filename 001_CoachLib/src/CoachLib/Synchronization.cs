/*
 * Connects the desktop application to a Windows Mobile device through OpenNETCF RAPI, to install
 * or remove the mobile client and to synchronize training data. The single instance returned by
 * GetInstance owns the RAPI object. If creating it or attaching its handlers throws, useSync is
 * cleared and every public operation returns at once. Synchronize fetches the device settings,
 * merges their changed and deleted statistics into the desktop settings, saves the result and
 * pushes training plans. CommitChanges must follow Synchronize, since it copies the saved file
 * back to the device path that Synchronize recorded.
 */
using System;
using System.Collections.Generic;
using OpenNETCF.Desktop.Communication;
using System.IO;
using System.Windows.Forms;

namespace CoachLib
{
    public class Synchronization
    {
        #region UpdateStatusEvent
        /// <summary>
        /// Raised with the status text as sender and no arguments. It is invoked without a null
        /// check, so a handler must be attached before InstallMobile, Synchronize or CommitChanges
        /// run.
        /// </summary>
        public event EventHandler UpdateStatus;
        public event EventHandler ConnectEvent;
        public event EventHandler DisconnectEvent;
        #endregion

        /// <summary>
        /// Holds the last connection state text, written by the RAPI and ActiveSync handlers below.
        /// </summary>
        public string connectStatus = "";
        private static Synchronization _this = null;
        /// <summary>
        /// Static, so a failed setup disables synchronization for the whole process.
        /// </summary>
        static bool useSync = true;
        /// <summary>
        /// When true, Synchronize copies every training plan to the device, even when a file of
        /// that name is already there.
        /// </summary>
        public bool forceTPRefresh = false;
        /// <summary>
        /// Both paths are set by Synchronize and read by CommitChanges; they are empty until
        /// Synchronize has reached that step.
        /// </summary>
        string desktopSettingsFile = "";
        string mobileSettingsFile = "";
        
        RAPI m_rapi;
        /// <summary>
        /// Protected, so instances come only from GetInstance. Any exception while creating RAPI or
        /// attaching handlers disables sync instead of failing construction.
        /// </summary>
        protected Synchronization()
        {
            try
            {
                m_rapi = new RAPI();
                m_rapi.ActiveSync.Active += new ActiveHandler(ActiveSync_Active);
                m_rapi.ActiveSync.Disconnect += new DisconnectHandler(ActiveSync_Disconnect);
                m_rapi.ActiveSync.Listen += new ListenHandler(ActiveSync_Listen);
                m_rapi.ActiveSync.Answer += new AnswerHandler(ActiveSync_Answer);

                m_rapi.RAPIConnected += new RAPIConnectedHandler(m_rapi_RAPIConnected);
                m_rapi.RAPIDisconnected += new RAPIConnectedHandler(m_rapi_RAPIDisconnected);
            }
            catch
            {
                useSync = false;
            }

        }

        public bool DeviceAvailable()
        {
            if (!useSync)
                return false;
            return m_rapi.DevicePresent;
        }
        /// <summary>
        /// Creates the single instance lazily on the first call.
        /// </summary>
        public static Synchronization GetInstance()
        {
            if (_this == null)
                _this = new Synchronization();
            return _this;
        }

        /// <summary>
        /// Reports whether the mobile client's settings file exists at the device root. It connects
        /// only if no connection was open, and the finally block closes only a connection opened
        /// here, so a caller's existing connection stays up. Any RAPI exception yields false.
        /// </summary>
        public bool CheckMycMobile()
        {
            if (!useSync) return false;
            bool wasConnected = false;
            try
            {
                if (m_rapi.DevicePresent)
                {
                    if (!m_rapi.Connected)
                    {
                        m_rapi.Connect(true);
                        wasConnected = true;
                    }
                    if (m_rapi.DeviceFileExists("\\myCoach.ini"))
                        return true;
                   
                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            finally
            {
                if (m_rapi.DevicePresent && m_rapi.Connected)
                {
                    if (wasConnected)
                        m_rapi.Disconnect();
                }
            }
        }

        public void UninstallMobile()
        {
            if (!useSync)
                return;
            bool wasConnected = false;
            try
            {
                if (m_rapi.DevicePresent)
                {
                    if (!m_rapi.Connected)
                    {
                        m_rapi.Connect(true);
                        wasConnected = true;
                    }
                    // Removes the settings file, the Start menu shortcut and the program folder,
                    // each only if present. Any failure is shown in a message box.
                    if (m_rapi.DeviceFileExists("\\myCoach.ini"))
                        m_rapi.DeleteDeviceFile("\\myCoach.ini");
                    if (m_rapi.DeviceFileExists("\\Windows\\Start Menu\\Programs\\myCoach.lnk"))
                        m_rapi.DeleteDeviceFile("\\Windows\\Start Menu\\Programs\\myCoach.lnk");
                    if (m_rapi.DeviceFileExists("\\myCoach"))
                        m_rapi.RemoveDeviceDirectory("myCoach");
                }

            }
            catch (System.Exception e)
            {
                MessageBox.Show("Please CLOSE myCoach mobile on your Pocket PC" + System.Environment.NewLine + e.Message, "myCoach mobile uninstallation", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                if (m_rapi.DevicePresent && m_rapi.Connected)
                {
                    if (wasConnected)
                        m_rapi.Disconnect();
                }
            }
        }
        /// <summary>
        /// Copies myCoachMobile.exe from the application folder to \myCoach on the device, adds a
        /// Start menu shortcut and copies myCoach.ini with overwrite. When the executable is
        /// missing locally nothing is copied, yet "Installation finished" is still reported. Errors
        /// end in a message box, and the connection is closed only if it was opened here.
        /// </summary>
        public void InstallMobile()
        {
            if (!useSync)
                return ;
            bool wasConnected = false;
            try
            {
                if (m_rapi.DevicePresent)
                {

                    UpdateStatus(@"Connecting", null);

                    if (!m_rapi.Connected)
                    {
                        m_rapi.Connect(true);
                        wasConnected = true;
                    }
                    UpdateStatus(@"Connected", null);
                    try
                    {

                        // Any failure while creating the folder is ignored; a real problem shows
                        // up at the copy below.
                        m_rapi.CreateDeviceDirectory(@"myCoach");
                    }
                    catch { }

                    string sourceMycFile = Application.StartupPath + "\\myCoachMobile.exe";
                    string destMycFile = "\\myCoach\\myCoachMobile.exe";

                    if (System.IO.File.Exists(sourceMycFile))
                    {
                        UpdateStatus("Copying files", null);
                        // A failed executable copy is ignored when the executable is already on
                        // the device; otherwise it goes to the outer catch, like failures of the
                        // shortcut and settings copy.
                        try
                        {
                            m_rapi.CopyFileToDevice(sourceMycFile, destMycFile);
                        }
                        catch { if (!m_rapi.DeviceFileExists(destMycFile)) throw; }
                        m_rapi.CreateDeviceShortcut("\\Windows\\Start Menu\\Programs\\myCoach.lnk", destMycFile);
                        DirectoryInfo di = new DirectoryInfo(Application.UserAppDataPath);
                        string sourceSettings = Application.StartupPath + "\\myCoach.ini";
                        
                        UpdateStatus("Configuring", null);
                        m_rapi.CopyFileToDevice(sourceSettings, @"\myCoach.ini", true);
                    }
                    UpdateStatus("Installation finished", null);
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "myCoach mobile installation", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            finally
            {
                if (m_rapi.DevicePresent && m_rapi.Connected)
                {
                    if (wasConnected)
                        m_rapi.Disconnect();
                }
            }
        }

        /// <summary>
        /// Called when RAPI connects. ConnectEvent is raised without a null check, so a handler
        /// must be attached.
        /// </summary>
        private void m_rapi_RAPIConnected()
        {
            connectStatus = "Connected";
            ConnectEvent(null, null);
        }

        private void m_rapi_RAPIDisconnected()
        {
            connectStatus = "Not Connected";
            DisconnectEvent(null, null);
        }


        #region ActiveSync event handlers

        private void ActiveSync_Active()
        {
            connectStatus = "Connected";
            ConnectEvent(null, null);
        }

        private void ActiveSync_Disconnect()
        {
            connectStatus = "Disconnected";
            DisconnectEvent(null, null);
        }

        /// <summary>
        /// Listen and Answer only update the status text and raise no event.
        /// </summary>
        private void ActiveSync_Listen()
        {
            connectStatus = "Not connected";

        }

        private void ActiveSync_Answer()
        {
            connectStatus = "Connecting...";
        }

        #endregion

        /// <summary>
        /// Runs the desktop side of a synchronization and leaves the RAPI connection open for
        /// CommitChanges. Any exception, including a failed fetch of the device settings, ends in a
        /// single message box.
        /// </summary>
        public void Synchronize()
        {
            if (!useSync)
                return ;
            try
            {
                #region Initialization
                UpdateStatus("Initialization", null);
                // The device folder comes from the syncURL application setting. When that setting
                // is missing or empty, GetSyncPath reads the folder from the device's myCoach.ini,
                // and the result is written back to the setting so later runs skip the device
                // read.
                System.Configuration.AppSettingsReader appsreader = new System.Configuration.AppSettingsReader();
                object oo = null;
                try {
                oo = appsreader.GetValue("syncURL", typeof(string)); }catch(System.Exception){}
                string syncURL = "";
                if (oo != null && oo.ToString()!="")
                    syncURL = oo.ToString();
                else
                {
                    syncURL = GetSyncPath();
                    // Line breaks are removed because the whole file content is used as the path.
                    syncURL = syncURL.Replace("\\", @"\").Replace("\n", "").Replace("\r", "");

                    System.Configuration.AppSettingsWriter appswriter = new System.Configuration.AppSettingsWriter();
                    appswriter.SetValue("syncURL", syncURL);
                    
                }
                // A trailing backslash is added so file names can be appended directly: a folder
                // "\Data" becomes "\Data\", and the mobile file becomes "\Data\myCoach.settings".
                syncURL = (syncURL.EndsWith("\\") ? syncURL : syncURL + "\\");

                // GetSyncPath disconnects when it finishes, so the connection may need to be
                // opened again here.
                if (!m_rapi.Connected)
                    m_rapi.Connect(true);
                CoachManager cManager = CoachManager.GetInstance();
                UsersettingsManager uManager = UsersettingsManager.GetInstance();
                UpdateStatus("Initialization finished", null);
                #endregion

                #region MergeStatistics
                mobileSettingsFile = syncURL + "myCoach.settings";
                UpdateStatus("Merging statistics", null);

                DirectoryInfo di = new DirectoryInfo(Application.UserAppDataPath);
                // The desktop settings file lives one folder above Application.UserAppDataPath.
                desktopSettingsFile = di.Parent.FullName + @"\myCoach.settings";
                string mobile_settings = desktopSettingsFile + ".mobile";
                // The device copy is fetched beside the desktop file with a ".mobile" suffix and
                // deleted after the merge. A failed fetch stops the synchronization.
                if (!GetFileFromDevice(mobileSettingsFile, mobile_settings))
                    throw new IOException("Could not fetch " + mobileSettingsFile + " from the device");
                

                UsersettingsManager mainUm = UsersettingsManager.GetInstance();
                UsersettingsManager mobileUm = new UsersettingsManager();
                // With mergeMode set, the entries are read from mergeUs after opening, not from
                // US.
                mobileUm.mergeMode = true;
                mobileUm.openUserSettingsXML(mobile_settings);
                // Only entries flagged deleted or dirty are applied, matched to desktop entries by
                // entryHash with the first match winning. A deleted entry with no match changes
                // nothing. An entry that is both deleted and dirty is removed when matched but
                // added as new when unmatched, because the last branch checks only dirty.
                foreach (StatisticsEntry se in mobileUm.mergeUs.statistics)
                {
                    if (se.deleted || se.dirty)
                    {
                        StatisticsEntry d = null;
                        foreach (StatisticsEntry se2 in mainUm.US.statistics)
                        {
                            if (se.entryHash == se2.entryHash)
                            {
                                d = se2;
                                break;
                            }
                        }

                        if (se.deleted && d != null)
                            mainUm.US.statistics.Remove(d);

                        // A dirty entry with a match that is not deleted overwrites the desktop
                        // fields in place. Without a match it is added as a new entry.
                        else if (se.dirty && d != null)
                        {
                            int ii = mainUm.US.statistics.IndexOf(d);
                            d.dateadded = se.dateadded;
                            d.dateTo = se.dateTo;
                            d.exercisehash = se.exercisehash;
                            d.exercisename = se.exercisename;
                            d.notes = se.notes;
                            d.Type = se.Type;
                            d.userhash = se.userhash;
                            d.value = se.value;

                            mainUm.US.statistics[ii] = d;
                        }
                        else
                            if (se.dirty)
                            {
                                // The new entry keeps the device entryHash so later
                                // synchronizations can match it; the deleted and dirty flags are
                                // not copied.
                                StatisticsEntry d2 = new StatisticsEntry();
                                d2.entryHash = se.entryHash;
                                d2.dateadded = se.dateadded;
                                d2.dateTo = se.dateTo;
                                d2.exercisehash = se.exercisehash;
                                d2.exercisename = se.exercisename;
                                d2.notes = se.notes;
                                d2.Type = se.Type;
                                d2.userhash = se.userhash;
                                d2.value = se.value;

                                mainUm.US.statistics.Add(d2);
                            }
                    }
                }
                #endregion

                #region MergeUserSettings
                UpdateStatus("Merging user settings", null);

                // The saved file is the one that CommitChanges later copies back to the device.
                if (File.Exists(mobile_settings))
                    File.Delete(mobile_settings);
                mainUm.saveUserSettingsXML(desktopSettingsFile);
                    #endregion

                #region RefreshTrainingPlans
                UpdateStatus("Refreshing training plans", null);
                // The current training plan is saved to its last path first, if it has one, so the
                // files pushed below include its edits. The dirty flag is cleared even when there
                // is no path to save to.
                if (cManager.TP.dirty)
                {
                    if (cManager.lastTPPath != "")
                        cManager.saveXML(cManager.lastTPPath, cManager.TP);
                    cManager.TP.dirty = false;
                }

                // Each plan file is copied into the sync folder under its own file name. Names
                // already on the device are skipped unless forceTPRefresh is set.
                // FileExistsOnDevice returns false on errors, which also leads to a copy.
                foreach (TrainingPlan tp in cManager.trainingplans(true, false))
                    if (forceTPRefresh || !FileExistsOnDevice(syncURL + Path.GetFileName(tp.clientPath)))
                        PutFileToDevice(tp.clientPath, syncURL + Path.GetFileName(tp.clientPath));

                #endregion


            }
            catch (System.Exception e)
            {
                MessageBox.Show("Synchronization failed for the following reason:" + System.Environment.NewLine + e.Message + System.Environment.NewLine + "Please check that the mobile device is plugged in and myCoach mobile is already installed",
                    "Synchronization error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Copies the merged desktop settings to the device path recorded by the last Synchronize.
        /// It relies on the connection Synchronize left open; without one, PutFileToDevice only
        /// shows an error.
        /// </summary>
        public void CommitChanges()
        {
            if (!useSync) return ;
            UpdateStatus("Committing changes", null);

            PutFileToDevice(desktopSettingsFile, mobileSettingsFile);

            UpdateStatus("Synchronization finished", null);

            
        }

        /// <summary>
        /// Connects, copies the device's \myCoach.ini to data\myCoach.ini under the application
        /// folder and returns that file's whole text as the sync folder. Returns "" when still not
        /// connected after Connect. The finally block always disconnects, and other exceptions
        /// reach the catch in Synchronize.
        /// </summary>
        string GetSyncPath()
        {
            if (!useSync) return "";
            try
            {
                m_rapi.Connect(true);
                if (!m_rapi.Connected)
                {
                    MessageBox.Show("Not connected to pocket pc !");
                    return "";
                }

                string desktop_file = Application.StartupPath + "\\data\\myCoach.ini";
                if (File.Exists(desktop_file))
                    File.Delete(desktop_file);




                // CopyFileFromDevice takes the local destination first and the device source
                // second; true allows overwriting.
                m_rapi.CopyFileFromDevice(desktop_file, @"\myCoach.ini", true);

                StreamReader reader = File.OpenText(desktop_file);
                string syncVal = reader.ReadToEnd();
                reader.Close();

                return syncVal;


            }

            finally
            {
                m_rapi.Disconnect();
            }
        }


        /// <summary>
        /// Copies a device file to a local path. Returns false when not connected or on any
        /// exception, and only the not-connected case shows a message.
        /// </summary>
        bool GetFileFromDevice(string source, string destination)
        {
            if (!useSync) return false;
            try
            {

                if (!m_rapi.Connected)
                {
                    MessageBox.Show("Not connected to mobile device!");
                    return false;
                }

                m_rapi.CopyFileFromDevice(destination, source, true);
                return true;

            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false both when the file is missing and when the check fails; a failure also
        /// shows its message.
        /// </summary>
        bool FileExistsOnDevice(string filePath)
        {
            if (!useSync) return false;
            try
            {

                if (!m_rapi.Connected)
                {
                    MessageBox.Show("Not connected to mobile device!");
                    return false;
                }

                return m_rapi.DeviceFileExists(filePath);
                
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }


        /// <summary>
        /// Copies a local file to the device with overwrite. The source is first opened for reading
        /// with FileShare.ReadWrite and read in full, so an unreadable source ends in the catch
        /// before the device copy. Errors are shown and return false.
        /// </summary>
        bool PutFileToDevice(string source, string destination)
        {
            if (!useSync) return false;
            try
            {
               
                if (!m_rapi.Connected)
                {
                    MessageBox.Show("Not connected to mobile device!");
                    return false;
                }
                FileStream fs = File.Open(source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                Byte[] BArray = new Byte[fs.Length];
                fs.Read(BArray, 0, Convert.ToInt32(fs.Length));
                fs.Close();
                m_rapi.CopyFileToDevice(source, destination, true);

                return true;
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }
    }
}
