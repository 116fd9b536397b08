/*
 * Runs a small borderless window whose buttons change settings on the local machine. The
 * constructor rounds the window's corners, and a left press on the top panel hands the move to the
 * system so the window can be dragged. The first Apply handler writes a long run of per-user and
 * machine-wide registry values, stops a list of services and launches hidden cmd processes that
 * disable scheduled tasks. The second Apply handler backs up the hosts file, downloads two lists
 * from URLs kept in the application settings and joins them into a new hosts file. All of this
 * runs on the UI thread, and the other handlers only open further windows, move focus or show and
 * hide labels.
 */
using System;
using System.Drawing;
using System.Management.Automation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using System.ServiceProcess;
using System.Diagnostics;
using System.Net;


namespace teszttt
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Imports the GDI function that builds a rectangle running from (left, top) to (right,
        /// bottom) with each corner rounded by an ellipse of the given width and height. It returns
        /// a region handle, which the constructor wraps with Region.FromHrgn to clip the window.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);
        public object YourSightlyObject { get; private set; }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                panel1.Capture = false;
                Message m = Message.Create(Handle, 0xA1, new IntPtr(0x2), IntPtr.Zero);
                DefWndProc(ref m);
            }
        }

        public Form1()
        {
            // Sets the transparency style before InitializeComponent runs, so the designer's
            // colour assignments already see it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            // The designer already sets no border, and setting it again here keeps it that way.
            // With no frame, Width and Height equal the client size of 289 by 206, so the region
            // built next matches the drawn area exactly.
            this.FormBorderStyle = FormBorderStyle.None;
            // Clips the window to a rounded rectangle from (0,0) to (289,206) with a 5 by 5 corner
            // ellipse, so only a few pixels at each corner are cut away. The region is built once
            // from the size at this moment, so a later resize of the form would keep the old
            // outline.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, Width, Height, 5, 5));

        }

        



        /// <summary>
        /// Applies every change in one pass with no threading. Registry writes come first and are
        /// not guarded, so any failure there ends the handler. Each service stop and each task
        /// launch has its own empty catch, so a failure skips only that one item. The "Done!" label
        /// appears only if the run reaches the end.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The button is disabled before any work starts so that a second click cannot begin
            // another run. Nothing in the handler enables it again, on either the success path or
            // the failure path.
            button1.Enabled = false;
            button1.Text = "Working";

            // CreateSubKey opens the key if it exists and creates it, with any missing parents, if
            // it does not, so every write below works on a fresh system too. These per-user keys
            // under CurrentUser can be written without elevation.
            RegistryKey contentDeliveryKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\ContentDeliveryManager");
            contentDeliveryKey.SetValue("ContentDeliveryAllowed", 0, RegistryValueKind.DWord);
            contentDeliveryKey.SetValue("RotatingLockScreenEnabled", 0, RegistryValueKind.DWord);
            contentDeliveryKey.SetValue("RotatingLockScreenOverlayEnabled", 0, RegistryValueKind.DWord);
            contentDeliveryKey.SetValue("RotatingLockScreenOverlayEnabled", 0, RegistryValueKind.DWord);
            contentDeliveryKey.SetValue("SystemPaneSuggestionsEnabled", 0, RegistryValueKind.DWord);
            contentDeliveryKey.Close();

            // These accessibility Flags are stored as REG_SZ strings, which is why the values are
            // passed as strings with RegistryValueKind.String rather than as numbers. The strings
            // are written as they stand.
            RegistryKey sKey = Registry.CurrentUser.CreateSubKey(@"Control Panel\Accessibility\StickyKeys");
            sKey.SetValue("Flags", "506", RegistryValueKind.String);
            sKey.Close();

            RegistryKey kKey = Registry.CurrentUser.CreateSubKey(@"Control Panel\Accessibility\Keyboard Response");
            kKey.SetValue("Flags", "122", RegistryValueKind.String);
            kKey.Close();

            RegistryKey tKey = Registry.CurrentUser.CreateSubKey(@"Control Panel\Accessibility\ToggleKeys");
            tKey.SetValue("Flags", "58", RegistryValueKind.String);
            tKey.Close();

            // From here the per-user writes follow one shape: open or create the key, set one or
            // two 32-bit values, and close the key at once so that no handle stays open across the
            // rest of the run.
            RegistryKey xKey = Registry.CurrentUser.CreateSubKey(@"System\GameConfigStore");
            xKey.SetValue("GameDVR_Enabled", 0, RegistryValueKind.DWord);
            xKey.Close();

            RegistryKey aKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\GameDVR");
            aKey.SetValue("AppCaptureEnabled", 0, RegistryValueKind.DWord);
            aKey.Close();

            RegistryKey bKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\BackgroundAccessApplications");
            bKey.SetValue("GlobalUserDisabled", 1, RegistryValueKind.DWord);
            bKey.Close();

            RegistryKey cKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Advanced");
            cKey.SetValue("Start_TrackDocs", 0, RegistryValueKind.DWord);
            cKey.Close();

            RegistryKey dKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Explorer\Advanced");
            dKey.SetValue("Start_TrackDocs", 0, RegistryValueKind.DWord);
            dKey.Close();

            RegistryKey eKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\Windows Error Reporting");
            eKey.SetValue("Disabled", 1, RegistryValueKind.DWord);
            eKey.Close();

            RegistryKey fKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Personalization\Settings");
            fKey.SetValue("AcceptedPrivacyPolicy", 0, RegistryValueKind.DWord);
            fKey.Close();

            RegistryKey gKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\InputPersonalization\TrainedDataStore");
            gKey.SetValue("HarvestContacts", 0, RegistryValueKind.DWord);
            gKey.Close();

            RegistryKey hKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\InputPersonalization");
            hKey.SetValue("RestrictImplicitTextCollection", 1, RegistryValueKind.DWord);
            hKey.SetValue("RestrictImplicitInkCollection", 1, RegistryValueKind.DWord);
            hKey.Close();

            // The path names one package's storage container. CreateSubKey builds the whole chain
            // even when that container does not exist yet, so the value is always written and no
            // check is made that the package is present.
            RegistryKey iKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Classes\Local Settings\Software\Microsoft\Windows\CurrentVersion\AppContainer\Storage\microsoft.microsoftedge_8wekyb3d8bbwe\MicrosoftEdge\Main");
            iKey.SetValue("DoNotTrack", 1, RegistryValueKind.DWord);
            iKey.Close();

            // This is the first write under LocalMachine, which needs administrative rights.
            // Without them, CreateSubKey throws UnauthorizedAccessException and nothing catches
            // it. The handler then stops here with button1 still disabled and showing "Working",
            // and no service or task step runs.
            RegistryKey jKey = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\Multimedia\SystemProfile\Tasks\Games");
            // The Priority value and the GPU Priority value sit under the same Games key and are
            // written through one handle before it is closed.
            jKey.SetValue("Priority", 6, RegistryValueKind.DWord);
            jKey.SetValue("GPU Priority", 8, RegistryValueKind.DWord);
            jKey.Close();

            // Wow6432Node is part of the literal path, so these update values land in that branch
            // exactly as written. Four values share one key handle.
            RegistryKey kkKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wow6432Node\Policies\Microsoft\Windows\WindowsUpdate\AU");
            kkKey.SetValue("ScheduledInstallTime", 3, RegistryValueKind.DWord);
            kkKey.SetValue("ScheduledInstallDay", 0, RegistryValueKind.DWord);
            kkKey.SetValue("AUOptions", 2, RegistryValueKind.DWord);
            kkKey.SetValue("NoAutoUpdate", 0, RegistryValueKind.DWord);
            kkKey.Close();

            // Keys under PolicyManager hold their setting in a value literally named "value". That
            // is why each Wi-Fi policy gets its own subkey with a value of that name set to 0.
            RegistryKey lKey = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\PolicyManager\default\WiFi\AllowAutoConnectToWiFiSenseHotspots");
            lKey.SetValue("value", 0, RegistryValueKind.DWord);
            lKey.Close();

            RegistryKey mlKey = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\PolicyManager\default\WiFi\AllowWiFiHotSpotReporting");
            mlKey.SetValue("value", 0, RegistryValueKind.DWord);
            mlKey.Close();

            RegistryKey nKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\WindowsUpdate\UX\Settings");
            nKey.SetValue("UxOption", 1, RegistryValueKind.DWord);
            nKey.Close();

            RegistryKey oKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\CloudContent");
            oKey.SetValue("DisableWindowsConsumerFeatures", 1, RegistryValueKind.DWord);
            oKey.Close();

            // Two values go into the advertising policy key here. The same key is opened again
            // further down to set DisabledByGroupPolicy once more to the same 1, so the final
            // content does not change.
            RegistryKey pKey = Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\Windows\AdvertisingInfo");
            pKey.SetValue("Enabled", 0, RegistryValueKind.DWord);
            pKey.SetValue("DisabledByGroupPolicy", 1, RegistryValueKind.DWord);
            pKey.Close();

            RegistryKey qKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\Windows Search");
            qKey.SetValue("DisableWebSearch", 1, RegistryValueKind.DWord);
            qKey.SetValue("ConnectedSearchUseWeb", 0, RegistryValueKind.DWord);
            qKey.Close();

            RegistryKey rKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\Windows Error Reporting");
            rKey.SetValue("DontSendAdditionalData", 1, RegistryValueKind.DWord);
            rKey.Close();

            RegistryKey sKkey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\safer\codeidentifiers");
            sKkey.SetValue("authenticodeenabled", 0, RegistryValueKind.DWord);
            sKkey.Close();

            RegistryKey tb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\EnhancedStorageDevices");
            tb.SetValue("TCGSecurityActivationDisabled", 0, RegistryValueKind.DWord);
            tb.Close();

            RegistryKey ub = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\Windows Search");
            ub.SetValue("AllowSearchToUseLocation", 0, RegistryValueKind.DWord);
            ub.Close();

            RegistryKey xb = Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\Windows\DataCollection");
            xb.SetValue("AllowTelemetry", 0, RegistryValueKind.DWord);
            xb.Close();

            // The forward slash in this key name is an ordinary character in a registry name and
            // not a separator. CreateSubKey splits only on backslashes, so it creates a single key
            // whose name contains the slash.
            RegistryKey yb = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\WINEVT\Channels\Microsoft-Windows-Application-Experience/Program-Telemetry");
            yb.SetValue("Enabled", 0, RegistryValueKind.DWord);
            yb.Close();

            RegistryKey cb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\AdvertisingInfo");
            cb.SetValue("DisabledByGroupPolicy", 1, RegistryValueKind.DWord);
            cb.Close();

            // This path uses a regular string with escaped backslashes instead of a verbatim
            // string, which gives the same path text as the @-strings around it.
            RegistryKey db = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\WMI\\AutoLogger\\SQMLogger");
            db.SetValue("Start", 0, RegistryValueKind.DWord);
            db.Close();

            RegistryKey eb = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control\\WMI\\AutoLogger\\AutoLogger-Diagtrack-Listener");
            eb.SetValue("Start", 0, RegistryValueKind.DWord);
            eb.Close();

            RegistryKey fb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\AppCompat");
            fb.SetValue("DisableUAR", 1, RegistryValueKind.DWord);
            fb.SetValue("AITEnable", 0, RegistryValueKind.DWord);
            fb.Close();

            RegistryKey gb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\SQMClient\Windows");
            gb.SetValue("CEIPEnable", 0, RegistryValueKind.DWord);
            gb.Close();

            RegistryKey hb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\MRT");
            hb.SetValue("DontOfferThroughWUAU", 1, RegistryValueKind.DWord);
            hb.Close();

            RegistryKey jb = Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\Windows\SettingSync");
            // A string is passed with RegistryValueKind.DWord. SetValue converts "2" to the
            // integer 2 before writing, so the stored value is a number. A string that could not
            // be converted would make SetValue throw ArgumentException, and that would end the
            // handler here.
            jb.SetValue("DisableSettingSync", "2", RegistryValueKind.DWord);
            jb.Close();

            RegistryKey kb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\SettingSync");
            kb.SetValue("DisableSettingSyncUserOverride", 1, RegistryValueKind.DWord);
            kb.Close();

            RegistryKey lb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Device Metadata");
            lb.SetValue("PreventDeviceMetadataFromNetwork", 1, RegistryValueKind.DWord);
            lb.Close();

            RegistryKey mb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\System");
            mb.SetValue("UploadUserActivities", 0, RegistryValueKind.DWord);
            mb.SetValue("PublishUserActivities", 0, RegistryValueKind.DWord);
            mb.SetValue("EnableActivityFeed", 0, RegistryValueKind.DWord);
            mb.Close();

            RegistryKey nb = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\Windows Error Reporting");
            nb.SetValue("Disabled", 1, RegistryValueKind.DWord);
            nb.Close();

            RegistryKey ob = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows Defender\Spynet");
            ob.SetValue("SubmitSamplesConsent", 0, RegistryValueKind.DWord);
            ob.Close();

            // DODownloadMode is written as 0 under this config key and as 2 under the store policy
            // key just below. These are separate keys, so both values coexist.
            RegistryKey pb = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\DeliveryOptimization\Config");
            pb.SetValue("DODownloadMode", 0, RegistryValueKind.DWord);
            pb.Close();

            RegistryKey qb = Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\WindowsStore");
            qb.SetValue("DODownloadMode", 2, RegistryValueKind.DWord);
            qb.Close();

            RegistryKey rb = Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\Windows\AppCompat");
            rb.SetValue("AITEnable", 0, RegistryValueKind.DWord);
            rb.Close();

            RegistryKey sb = Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\Windows\AppCompat");
            sb.SetValue("CEIPEnable", 0, RegistryValueKind.DWord);
            sb.Close();

            RegistryKey tt = Registry.LocalMachine.CreateSubKey(@"Software\Policies\Microsoft\Windows\SettingSync");
            tt.SetValue("DisableSettingSync", "2", RegistryValueKind.DWord);
            tt.Close();

            RegistryKey ut = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\DeliveryOptimization\Config");
            ut.SetValue("DownloadMode", 0, RegistryValueKind.DWord);
            ut.Close();

            RegistryKey vt = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\DeliveryOptimization\Config");
            vt.SetValue("DownloadMode", 0, RegistryValueKind.DWord);
            vt.Close();

            // A service's Start value controls how it is launched at later boots but does not stop
            // a running instance. That is why the stop loop further down is also needed for the
            // same services. The string "4" is converted to the integer 4 as explained above.
            RegistryKey wt = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\DiagTrack");
            wt.SetValue("Start", "4", RegistryValueKind.DWord);
            wt.Close();

            RegistryKey zt = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\diagnosticshub.standardcollector.service");
            zt.SetValue("Start", 4, RegistryValueKind.DWord);
            zt.Close();

            RegistryKey ct = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\dmwappushservice");
            ct.SetValue("Start", 4, RegistryValueKind.DWord);
            ct.Close();

            RegistryKey vu = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\WMPNetworkSvc");
            vu.SetValue("Start", 4, RegistryValueKind.DWord);
            vu.Close();

            RegistryKey bu = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\RemoteRegistry");
            bu.SetValue("Start", 4, RegistryValueKind.DWord);
            bu.Close();

            RegistryKey bvu = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\SysMain");
            bvu.SetValue("Start", 4, RegistryValueKind.DWord);
            bvu.Close();

            RegistryKey nu = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\MapsBroker");
            nu.SetValue("Start", 4, RegistryValueKind.DWord);
            nu.Close();

            RegistryKey mu = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\RetailDemo");
            mu.SetValue("Start", 4, RegistryValueKind.DWord);
            mu.Close();

            RegistryKey lu = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\lfsvc");
            lu.SetValue("Start", 4, RegistryValueKind.DWord);
            lu.Close();

            RegistryKey bnu = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\RpcLocator");
            bnu.SetValue("Start", 4, RegistryValueKind.DWord);
            bnu.Close();

            RegistryKey jd = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\SharedAccess");
            jd.SetValue("Start", 4, RegistryValueKind.DWord);
            jd.Close();

            RegistryKey hj = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\RemoteRegistry");
            hj.SetValue("Start", 4, RegistryValueKind.DWord);
            hj.Close();

            RegistryKey fs = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\NetTcpPortSharing");
            fs.SetValue("Start", 4, RegistryValueKind.DWord);
            fs.Close();

            RegistryKey oj = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\SharedAccess");
            oj.SetValue("Start", "4", RegistryValueKind.DWord);
            oj.Close();

            // CreateSubKey creates this service key even on a machine where no such service is
            // installed. In that case the key ends up holding only the Start value.
            RegistryKey l = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\NvTelemetryContainer");
            l.SetValue("Start", 4, RegistryValueKind.DWord);
            l.Close();

            RegistryKey k = Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Services\\ndur");
            k.SetValue("Start", "4", RegistryValueKind.DWord);
            k.Close();

            RegistryKey gu = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\AppCompat");
            gu.SetValue("DisableUAR", 1, RegistryValueKind.DWord);
            gu.Close();

            RegistryKey fu = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\AppCompat");
            fu.SetValue("DisablePCA", 1, RegistryValueKind.DWord);
            fu.Close();

            RegistryKey mm = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\AppCompat");
            mm.SetValue("DisableInventory", 1, RegistryValueKind.DWord);
            mm.Close();

            RegistryKey u = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\CloudContent");
            u.SetValue("DisableSoftLanding", 1, RegistryValueKind.DWord);
            u.Close();

            RegistryKey t = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\CloudContent");
            t.SetValue("DisableWindowsSpotlightFeatures", 1, RegistryValueKind.DWord);
            t.Close();

            RegistryKey s = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Policies\Microsoft\Windows\DataCollection");
            s.SetValue("DoNotShowFeedbackNotifications", 1, RegistryValueKind.DWord);
            s.Close();

            // Every service block follows the same pattern. Reading Status on a service that does
            // not exist throws InvalidOperationException, and the empty catch skips it. Stop is
            // called only when the service is neither Stopped nor StopPending, so a service
            // already on its way down is not told to stop again. WaitForStatus is given no
            // timeout, so a service that never reaches Stopped blocks the UI thread indefinitely.
            try
            {
                ServiceController DiagTrack = new ServiceController("DiagTrack");
                if (!DiagTrack.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!DiagTrack.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        DiagTrack.Stop();
                    }
                    
                }
                // If the service was already Stopped this returns at once. After a fresh Stop or a
                // StopPending state, it waits until the service actually stops, so the next block
                // starts only when this one is finished.
                DiagTrack.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController diagnosticshub_standardcollector_service = new ServiceController("diagnosticshub.standardcollector.service");
                if (!diagnosticshub_standardcollector_service.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!diagnosticshub_standardcollector_service.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        diagnosticshub_standardcollector_service.Stop();
                    }
                    
                }
                diagnosticshub_standardcollector_service.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }


            try
            {
                ServiceController dmwappushservice = new ServiceController("dmwappushservice");
                if (!dmwappushservice.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!dmwappushservice.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        dmwappushservice.Stop();
                    }
                    
                }
                dmwappushservice.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController WMPNetworkSvc = new ServiceController("WMPNetworkSvc");
                if (!WMPNetworkSvc.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!WMPNetworkSvc.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        WMPNetworkSvc.Stop();
                    }
                    
                }
                WMPNetworkSvc.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController RemoteRegistry = new ServiceController("RemoteRegistry");
                if (!RemoteRegistry.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!RemoteRegistry.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        RemoteRegistry.Stop();
                    }
                    
                }
                RemoteRegistry.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }
            // TrkWks is stopped here, but no Start value is written for it in the registry section
            // above. It stops for now and keeps its configured startup setting.
            try
            {
                ServiceController TrkWks = new ServiceController("TrkWks");
                if (!TrkWks.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!TrkWks.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        TrkWks.Stop();
                    }
                }
                TrkWks.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController SysMain = new ServiceController("SysMain");
                if (!SysMain.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!SysMain.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        SysMain.Stop();
                    }
                    
                }
                SysMain.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController MapsBroker = new ServiceController("MapsBroker");
                if (!MapsBroker.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!MapsBroker.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        MapsBroker.Stop();
                    }
                    
                }
                MapsBroker.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController RetailDemo = new ServiceController("RetailDemo");
                if (!RetailDemo.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!RetailDemo.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        RetailDemo.Stop();
                    }
                    
                }
                RetailDemo.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController lfsvc = new ServiceController("lfsvc");
                if (!lfsvc.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!lfsvc.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        lfsvc.Stop();
                    }
                    
                }
                lfsvc.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController RpcLocator = new ServiceController("RpcLocator");
                if (!RpcLocator.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!RpcLocator.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        RpcLocator.Stop();
                    }
                    
                }
                RpcLocator.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }


            try
            {
                ServiceController SharedAccess = new ServiceController("SharedAccess");
                if (!SharedAccess.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!SharedAccess.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        SharedAccess.Stop();
                    }
                    
                }
                SharedAccess.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            // RemoteRegistry was already handled in an earlier block. If that block stopped it,
            // Status reads Stopped here, Stop is skipped and WaitForStatus returns immediately, so
            // this second pass costs only a status query.
            try
            {
                ServiceController RemoteRegistry = new ServiceController("RemoteRegistry");
                if (!RemoteRegistry.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!RemoteRegistry.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        RemoteRegistry.Stop();
                    }
                    
                }
                RemoteRegistry.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController NetTcpPortSharing = new ServiceController("NetTcpPortSharing");
                if (!NetTcpPortSharing.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!NetTcpPortSharing.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        NetTcpPortSharing.Stop();
                    }
                    
                }
                NetTcpPortSharing.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            // Like TrkWks, this service and the next two have no matching Start value in the
            // registry section, so only their current run state is changed.
            try
            {
                ServiceController GoogleChromeElevationService = new ServiceController("GoogleChromeElevationService");
                if (!GoogleChromeElevationService.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!GoogleChromeElevationService.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        GoogleChromeElevationService.Stop();
                    }
                    
                }
                GoogleChromeElevationService.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController diagsvc = new ServiceController("diagsvc");
                if (!diagsvc.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!diagsvc.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        diagsvc.Stop();
                    }
                    
                }
                diagsvc.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            try
            {
                ServiceController shpamsvc = new ServiceController("shpamsvc");
                if (!shpamsvc.Status.Equals(ServiceControllerStatus.Stopped))
                {
                    if (!shpamsvc.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        shpamsvc.Stop();
                    }
                    
                }
                shpamsvc.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            catch
            {

            }

            //task disable
            try
            {
                // Each task block launches cmd.exe hidden and runs schtasks /Change /TN name
                // /Disable. Start returns as soon as the process is created, and nothing waits or
                // reads an exit code. So a missing task name or a refused change goes unnoticed,
                // and all these processes run alongside one another and alongside the rest of the
                // handler.
                Process smartscreenspecific = new Process();
                ProcessStartInfo smartscreenspecificStartInfo = new ProcessStartInfo();
                smartscreenspecificStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                smartscreenspecificStartInfo.FileName = "cmd.exe";
                // The verbatim string doubles each quote so that the task path, which may contain
                // spaces, reaches schtasks as one quoted argument. With /C, cmd ends after the
                // command anyway, so the appended " & exit" only runs after schtasks has finished.
                smartscreenspecificStartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\AppID\SmartScreenSpecific"" /Disable" + " & exit");
                smartscreenspecific.StartInfo = smartscreenspecificStartInfo;
                // The catch around each launch can only see failures to create the process, such
                // as Win32Exception when cmd.exe cannot be started. A nonzero exit from schtasks
                // never raises an exception here.
                smartscreenspecific.Start();
            }
            catch
            {

            }
            try
            {
                Process TASK1 = new Process();
                ProcessStartInfo TASK1StartInfo = new ProcessStartInfo();
                TASK1StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfo.FileName = "cmd.exe";
                // The task path contains spaces inside its folder and task names, which is why the
                // embedded quotes are required. Without them, schtasks would receive several
                // separate arguments.
                TASK1StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Application Experience\Microsoft Compatibility Appraiser"" /Disable" + " & exit");
                TASK1.StartInfo = TASK1StartInfo;
                TASK1.Start();
            }
            catch
            {

            } 
            try
            {
                Process Microsoft_Windows__AE__ProgramDataUpdater = new Process();
                ProcessStartInfo Microsoft_Windows__AE__ProgramDataUpdaterStartInfo = new ProcessStartInfo();
                Microsoft_Windows__AE__ProgramDataUpdaterStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Microsoft_Windows__AE__ProgramDataUpdaterStartInfo.FileName = "cmd.exe";
                Microsoft_Windows__AE__ProgramDataUpdaterStartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Application Experience\ProgramDataUpdater"" /Disable" + " & exit");
                Microsoft_Windows__AE__ProgramDataUpdater.StartInfo = Microsoft_Windows__AE__ProgramDataUpdaterStartInfo;
                Microsoft_Windows__AE__ProgramDataUpdater.Start();
            }
            catch
            {

            }
            
            try
            {
                Process TASK2 = new Process();
                ProcessStartInfo TASK2StartInfo = new ProcessStartInfo();
                TASK2StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK2StartInfo.FileName = "cmd.exe";
                TASK2StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Application Experience\StartupAppTask"" /Disable" + " & exit");
                TASK2.StartInfo = TASK2StartInfo;
                TASK2.Start();
            }
            catch
            {

            }
           
            try
            {
                Process TASK3 = new Process();
                ProcessStartInfo TASK3StartInfo = new ProcessStartInfo();
                TASK3StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK3StartInfo.FileName = "cmd.exe";
                TASK3StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Customer Experience Improvement Program\Consolidator"" /Disable" + " & exit");
                TASK3.StartInfo = TASK3StartInfo;
                TASK3.Start();
            }
            catch
            {

            }
           
            try
            {
                Process TASK4 = new Process();
                ProcessStartInfo TASK4StartInfo = new ProcessStartInfo();
                TASK4StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK4StartInfo.FileName = "cmd.exe";
                TASK4StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Customer Experience Improvement Program\UsbCeip"" /Disable" + " & exit");
                TASK4.StartInfo = TASK4StartInfo;
                TASK4.Start();
            }
            catch
            {

            }
            
            try
            {
                Process TASK5 = new Process();
                ProcessStartInfo TASK5StartInfo = new ProcessStartInfo();
                TASK5StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK5StartInfo.FileName = "cmd.exe";
                TASK5StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Autochk\Proxy"" /Disable" + " & exit");
                TASK5.StartInfo = TASK5StartInfo;
                TASK5.Start();
            }
            catch
            {

            }
            try
            {
                Process TASK6 = new Process();
                ProcessStartInfo TASK6StartInfo = new ProcessStartInfo();
                TASK6StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK6StartInfo.FileName = "cmd.exe";
                TASK6StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\CloudExperienceHost\CreateObjectTask"" /Disable" + " & exit");
                TASK6.StartInfo = TASK6StartInfo;
                TASK6.Start();
            }
            catch
            {

            }
            try
            {
                Process TASK7 = new Process();
                ProcessStartInfo TASK7StartInfo = new ProcessStartInfo();
                TASK7StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK7StartInfo.FileName = "cmd.exe";
                TASK7StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\DiskDiagnostic\Microsoft-Windows-DiskDiagnosticDataCollector"" /Disable" + " & exit");
                TASK7.StartInfo = TASK7StartInfo;
                TASK7.Start();
            }
            catch
            {

            }           
            try
            {
                Process TASK9 = new Process();
                ProcessStartInfo TASK9StartInfo = new ProcessStartInfo();
                TASK9StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK9StartInfo.FileName = "cmd.exe";
                TASK9StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\DiskFootprint\Diagnostics"" /Disable" + " & exit");
                TASK9.StartInfo = TASK9StartInfo;
                TASK9.Start();
            }
            catch
            {

            }
            try
            {
              
                Process TASK13 = new Process();
                ProcessStartInfo TASK13StartInfo = new ProcessStartInfo();
                TASK13StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK13StartInfo.FileName = "cmd.exe";
                // The parentheses in this task name sit inside the quoted argument, so cmd passes
                // them through without treating them as grouping.
                TASK13StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\FileHistory\File History (maintenance mode)"" /Disable" + " & exit");
                TASK13.StartInfo = TASK13StartInfo;
                TASK13.Start();

            }
            catch
            {

            }
            try
            {
                
                Process TASK14 = new Process();
                ProcessStartInfo TASK14StartInfo = new ProcessStartInfo();
                TASK14StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK14StartInfo.FileName = "cmd.exe";
                TASK14StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Maintenance\WinSAT"" /Disable" + " & exit");
                TASK14.StartInfo = TASK14StartInfo;
                TASK14.Start();

            }
            catch
            {

            }

            try
            {
                Process TASK15 = new Process();
                ProcessStartInfo TASK15StartInfo = new ProcessStartInfo();
                TASK15StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                TASK15StartInfo.FileName = "cmd.exe";
                TASK15StartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\NetTrace\GatherNetworkInfo"" /Disable" + " & exit");
                TASK15.StartInfo = TASK15StartInfo;
                TASK15.Start();
            }
            catch
            {

            }            


            try
            {
              
                // A blank line and a differently named StartInfo variable aside, this block is
                // built the same way: hidden cmd, schtasks disable, no wait.
                Process PITASK1 = new Process();
                ProcessStartInfo PITASK1TaskStartInfo = new ProcessStartInfo();
                PITASK1TaskStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                PITASK1TaskStartInfo.FileName = "cmd.exe";
                PITASK1TaskStartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\PI\Sqm-Tasks"" /Disable" + " & exit");
                PITASK1.StartInfo = PITASK1TaskStartInfo;
                PITASK1.Start();
            }
            catch
            {
                
            }


            try
            {
                Process QueueReporting = new Process();
                ProcessStartInfo QueueReportingStartInfo = new ProcessStartInfo();
                QueueReportingStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                QueueReportingStartInfo.FileName = "cmd.exe";
                QueueReportingStartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Windows Error Reporting\QueueReporting"" /Disable" + " & exit");
                QueueReporting.StartInfo = QueueReportingStartInfo;
                QueueReporting.Start();
            }
            catch
            {
                          
            }

            try
            {
                Process nvTM = new Process();
                ProcessStartInfo nvTMStartInfo = new ProcessStartInfo();
                nvTMStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                nvTMStartInfo.FileName = "cmd.exe";
                // This task lives at the root of the task library, so the name has no folder
                // prefix. The braces are ordinary characters inside the quoted argument and reach
                // schtasks unchanged.
                nvTMStartInfo.Arguments = (@"/C schtasks /Change /TN ""NvTmMon_{B2FE1952-0186-46C3-BAEC-A80AA35AC5B8}"" /Disable & exit");
                nvTM.StartInfo = nvTMStartInfo;
                nvTM.Start();
            }
            catch
            {
                      
            }
            
            try
            {
                Process nvref = new Process();
                ProcessStartInfo nvrefStartInfo = new ProcessStartInfo();
                nvrefStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                nvrefStartInfo.FileName = "cmd.exe";
                nvrefStartInfo.Arguments = (@"/C schtasks /Change /TN ""NvTmRep_{B2FE1952-0186-46C3-BAEC-A80AA35AC5B8}"" /Disable & exit");
                nvref.StartInfo = nvrefStartInfo;
                nvref.Start();
            }
            catch
            {

            }

            try
            {
                Process task_microsoft_app_experience_aitagent = new Process();
                ProcessStartInfo task_microsoft_app_experience_aitagentStartInfo = new ProcessStartInfo();
                task_microsoft_app_experience_aitagentStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                task_microsoft_app_experience_aitagentStartInfo.FileName = "cmd.exe";
                // From this block on, the arguments use lowercase /disable and drop the trailing "
                // & exit". schtasks accepts its switches in any case, and /C already makes cmd
                // exit, so the effect is the same as in the earlier blocks.
                task_microsoft_app_experience_aitagentStartInfo.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Application Experience\AitAgent"" /disable");
                task_microsoft_app_experience_aitagent.StartInfo = task_microsoft_app_experience_aitagentStartInfo;
                task_microsoft_app_experience_aitagent.Start();
            }
            catch
            {

            }
            try
            {
                Process TASK1MCA = new Process();
                ProcessStartInfo TASK1StartInfoMCA = new ProcessStartInfo();
                TASK1StartInfoMCA.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoMCA.FileName = "cmd.exe";
                TASK1StartInfoMCA.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Application Experience\Microsoft Compatibility Appraiser"" /disable");
                TASK1MCA.StartInfo = TASK1StartInfoMCA;
                TASK1MCA.Start();
            }
            catch
            {

            }
            try
            {
                Process TASK1BthSQM = new Process();
                ProcessStartInfo TASK1StartInfoBthSQM = new ProcessStartInfo();
                TASK1StartInfoBthSQM.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoBthSQM.FileName = "cmd.exe";
                TASK1StartInfoBthSQM.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Customer Experience Improvement Program\BthSQM"" /disable");
                TASK1BthSQM.StartInfo = TASK1StartInfoBthSQM;
                TASK1BthSQM.Start();
            }
            catch
            {

            }
            try
            {
                Process TASK1KernelCeipTask = new Process();
                ProcessStartInfo TASK1StartInfoKernelCeipTask = new ProcessStartInfo();
                TASK1StartInfoKernelCeipTask.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoKernelCeipTask.FileName = "cmd.exe";
                TASK1StartInfoKernelCeipTask.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Customer Experience Improvement Program\KernelCeipTask"" /disable");
                TASK1KernelCeipTask.StartInfo = TASK1StartInfoKernelCeipTask;
                TASK1KernelCeipTask.Start();
            }
            catch
            {

            }           
            try
            {
                Process TASK1Uploader = new Process();
                ProcessStartInfo TASK1StartInfoUploader = new ProcessStartInfo();
                TASK1StartInfoUploader.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoUploader.FileName = "cmd.exe";
                TASK1StartInfoUploader.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Customer Experience Improvement Program\Uploader"" /disable");
                TASK1Uploader.StartInfo = TASK1StartInfoUploader;
                TASK1Uploader.Start();
            }
            catch
            {

            }       
            try
            {
                Process TASK1AnalyzeSystem = new Process();
                ProcessStartInfo TASK1StartInfoAnalyzeSystem = new ProcessStartInfo();
                TASK1StartInfoAnalyzeSystem.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoAnalyzeSystem.FileName = "cmd.exe";
                TASK1StartInfoAnalyzeSystem.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Power Efficiency Diagnostics\AnalyzeSystem"" /disable");
                TASK1AnalyzeSystem.StartInfo = TASK1StartInfoAnalyzeSystem;
                TASK1AnalyzeSystem.Start();
            }
            catch
            {

            }
            
            try
            {
                Process TASK1FS = new Process();
                ProcessStartInfo TASK1StartInfoFS = new ProcessStartInfo();
                TASK1StartInfoFS.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoFS.FileName = "cmd.exe";
                TASK1StartInfoFS.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Shell\FamilySafetyMonitor"" /disable");
                TASK1FS.StartInfo = TASK1StartInfoFS;
                TASK1FS.Start();
            }
            catch
            {

            }

            try
            {
                Process TASK1FSR = new Process();
                ProcessStartInfo TASK1StartInfoFSR = new ProcessStartInfo();
                TASK1StartInfoFSR.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoFSR.FileName = "cmd.exe";
                TASK1StartInfoFSR.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Shell\FamilySafetyRefresh"" /disable");
                TASK1FSR.StartInfo = TASK1StartInfoFSR;
                TASK1FSR.Start();
            }
            catch
            {

            }       
            
            try
            {
                Process TASK3FSU = new Process();
                ProcessStartInfo TASK3StartInfoFSU = new ProcessStartInfo();
                TASK3StartInfoFSU.WindowStyle = ProcessWindowStyle.Hidden;
                TASK3StartInfoFSU.FileName = "cmd.exe";
                TASK3StartInfoFSU.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Shell\FamilySafetyUpload"" /disable");
                TASK3FSU.StartInfo = TASK3StartInfoFSU;
                TASK3FSU.Start();
            }
            catch
            {

            }
            
            try
            {
                Process TASK5W = new Process();
                ProcessStartInfo TASK5StartInfoW = new ProcessStartInfo();
                TASK5StartInfoW.WindowStyle = ProcessWindowStyle.Hidden;
                TASK5StartInfoW.FileName = "cmd.exe";
                TASK5StartInfoW.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\WindowsUpdate\Automatic App Update"" /disable");
                TASK5W.StartInfo = TASK5StartInfoW;
                TASK5W.Start();
            }
            catch
            {

            }
            
            try
            {
                Process TASK1Licence = new Process();
                ProcessStartInfo TASK1StartInfoLicence = new ProcessStartInfo();
                TASK1StartInfoLicence.WindowStyle = ProcessWindowStyle.Hidden;
                TASK1StartInfoLicence.FileName = "cmd.exe";
                TASK1StartInfoLicence.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\License Manager\TempSignedLicenseExchange"" /disable");
                TASK1Licence.StartInfo = TASK1StartInfoLicence;
                TASK1Licence.Start();
            }
            catch
            {

            }
            
            // Two launches share one try block. If the first Start throws, the second is never
            // attempted. When both start, the two schtasks processes run at the same time.
            try
            {
                Process TASK3STASKS = new Process();
                ProcessStartInfo TASK3StartInfoTASKS = new ProcessStartInfo();
                TASK3StartInfoTASKS.WindowStyle = ProcessWindowStyle.Hidden;
                TASK3StartInfoTASKS.FileName = "cmd.exe";
                TASK3StartInfoTASKS.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Windows\Clip\License Validation"" /disable");
                TASK3STASKS.StartInfo = TASK3StartInfoTASKS;
                TASK3STASKS.Start();

                Process TASK4Ds = new Process();
                ProcessStartInfo TASK4StartInfoDs = new ProcessStartInfo();
                TASK4StartInfoDs.WindowStyle = ProcessWindowStyle.Hidden;
                TASK4StartInfoDs.FileName = "cmd.exe";
                // This task name begins with a backslash, giving the path from the library root.
                // It is passed to schtasks exactly as written.
                TASK4StartInfoDs.Arguments = (@"/C schtasks /Change /TN ""\Microsoft\Windows\ApplicationData\DsSvcCleanup"" /disable");
                TASK4Ds.StartInfo = TASK4StartInfoDs;
                TASK4Ds.Start();
            }
            catch
            {

            }

            
            try
            {

                Process TASK4PEA = new Process();
                ProcessStartInfo TASK4StartInfoPEA = new ProcessStartInfo();
                TASK4StartInfoPEA.WindowStyle = ProcessWindowStyle.Hidden;
                TASK4StartInfoPEA.FileName = "cmd.exe";
                // The leading backslash form is used again here, and the string reaches schtasks
                // unchanged like the others.
                TASK4StartInfoPEA.Arguments = (@"/C schtasks /Change /TN ""\Microsoft\Windows\Power Efficiency Diagnostics\AnalyzeSystem"" /disable");
                TASK4PEA.StartInfo = TASK4StartInfoPEA;
                TASK4PEA.Start();
            }
            catch
            {

            }

            try
            {
                // As above, two launches sit in one try block, so a launch failure of the first
                // process also skips the second.
                Process TASK4OfficeTelemetryAgentLogOn = new Process();
                ProcessStartInfo TASK4StartInfoOfficeTelemetryAgentLogOn = new ProcessStartInfo();
                TASK4StartInfoOfficeTelemetryAgentLogOn.WindowStyle = ProcessWindowStyle.Hidden;
                TASK4StartInfoOfficeTelemetryAgentLogOn.FileName = "cmd.exe";
                TASK4StartInfoOfficeTelemetryAgentLogOn.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Office\OfficeTelemetryAgentLogOn"" /disable");
                TASK4OfficeTelemetryAgentLogOn.StartInfo = TASK4StartInfoOfficeTelemetryAgentLogOn;
                TASK4OfficeTelemetryAgentLogOn.Start();
             

                Process TASKOffice = new Process();
                ProcessStartInfo TASK5StartInfoOffice = new ProcessStartInfo();
                TASK5StartInfoOffice.WindowStyle = ProcessWindowStyle.Hidden;
                TASK5StartInfoOffice.FileName = "cmd.exe";
                TASK5StartInfoOffice.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Office\OfficeTelemetryAgentFallBack"" /disable");
                TASKOffice.StartInfo = TASK5StartInfoOffice;
                TASKOffice.Start();
            }
            catch
            {

            }
            try
            {
                // This is the last task launch. Because none of the launches are awaited, some
                // schtasks processes may still be running when the labels below change.
                Process TASKcc = new Process();
                ProcessStartInfo TASK5StartInfocc = new ProcessStartInfo();
                TASK5StartInfocc.WindowStyle = ProcessWindowStyle.Hidden;
                TASK5StartInfocc.FileName = "cmd.exe";
                TASK5StartInfocc.Arguments = (@"/C schtasks /Change /TN ""Microsoft\Office\Office 15 Subscription Heartbeat"" /disable");
                TASKcc.StartInfo = TASK5StartInfocc;
                TASKcc.Start();

            }
            catch
            {

            }

            // label4 has the same location and size as button1 (192,45 and 84 by 29), so bringing
            // it to the front covers the disabled button with the "Done!" text. button1 stays
            // underneath, disabled and labelled "Working", for the rest of the form's life.
            label4.Visible = true;
            label4.BringToFront();
            label6.Visible = true;

        }

        /// <summary>
        /// This is the handler the designer attaches to panel1.MouseDown. Only a left press starts
        /// a move, and other buttons fall through and do nothing.
        /// </summary>
        private void panel1_MouseDown_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The panel takes mouse capture on the press. Releasing capture first lets the
                // system's move loop, started by the next message, receive the mouse input instead
                // of the panel.
                panel1.Capture = false;
                // Builds message 0xA1 for this window with wParam 2. It is passed straight to
                // DefWndProc, the default window procedure, which starts the same drag a title bar
                // would, giving the borderless form a way to be moved.
                Message m = Message.Create(Handle, 0xA1, new IntPtr(0x2), IntPtr.Zero);
                DefWndProc(ref m);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Closes this form. Its Dispose override then releases the designer's component
            // container, which holds timer1.
            Close();
        }

        private void button2_MouseUp(object sender, MouseEventArgs e)
        {
            // The button handlers that call label1.Focus() do so after a click, on mouse leave or
            // on entry, so that keyboard focus moves off the button. Together with TabStop set to
            // false on the buttons, this keeps the flat buttons from keeping focus after use. The
            // bool returned by Focus is not checked.
            label1.Focus();
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            label1.Focus();
        }

        private void label4_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            label1.Focus();
        }

        private void button1_MouseHover(object sender, EventArgs e)
        {
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Each click creates a new Form2 and shows it without blocking. Repeated clicks open
            // several independent windows, and Form1 stays usable meanwhile.
            Form2 frm2 = new Form2();
            frm2.Show();
        }
        
        /// <summary>
        /// The button is disabled first so the sequence cannot run twice at once. Only a
        /// WebException re-enables it; success hides it for good.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            button3.Enabled = false;
            button3.Text = "Working";

            
            // Starts a hidden copy of the hosts file to a file in the same folder named "hosts "
            // followed by %random%. cmd expands %random% to a number from 0 to 32767, for example
            // "hosts 1234", so earlier backups are usually not overwritten. This process is not
            // awaited, so it runs while the downloads below are in progress.
            Process rename_hosts = new Process();
            ProcessStartInfo rename_hostsInfo = new ProcessStartInfo();
            rename_hostsInfo.WindowStyle = ProcessWindowStyle.Hidden;
            rename_hostsInfo.FileName = "cmd.exe";
            rename_hostsInfo.Arguments = (@"/C copy ""C:\Windows\System32\drivers\etc\hosts"" ""C:\Windows\System32\drivers\etc\hosts %random%"" & exit ");
            rename_hosts.StartInfo = rename_hostsInfo;
            rename_hosts.Start();

            try
            {
                // Both lists are downloaded in full as strings from the URLs in the application
                // settings and saved to fixed files in the Windows Temp folder. Any existing files
                // with those names are overwritten.
                WebClient web = new WebClient();
                string downloadHosts = web.DownloadString(Winfix.Properties.Settings.Default.HostsUrl);
                System.IO.File.WriteAllText(@"C:\\Windows\\Temp\\tmp.txt", downloadHosts);
                WebClient blockwebs = new WebClient();
                string blockspy = blockwebs.DownloadString(Winfix.Properties.Settings.Default.SpyBlockerUrl);
                System.IO.File.WriteAllText(@"C:\\Windows\\Temp\\tmp1.txt", blockspy);
            }
            catch (WebException)
            {
                button3.Enabled = true;
                button3.Text = "Apply";
                return;
            }
            Process copyhosts = new Process();
            ProcessStartInfo copyhostss = new ProcessStartInfo();
            copyhostss.WindowStyle = ProcessWindowStyle.Hidden;
            copyhostss.FileName = "cmd.exe";
            // cmd copy with "a"+"b" joins the two downloaded files into tmp3.txt, first list then
            // second. WaitForExit makes sure tmp3.txt is complete before the move below tries to
            // use it.
            copyhostss.Arguments = (@"/C copy ""C:\Windows\Temp\tmp.txt""+""C:\Windows\Temp\tmp1.txt"" ""C:\Windows\Temp\tmp3.txt"" & exit ");
            copyhosts.StartInfo = copyhostss;
            copyhosts.Start();
            copyhosts.WaitForExit();

            Process movehosts = new Process();
            ProcessStartInfo movehostss = new ProcessStartInfo();
            movehostss.WindowStyle = ProcessWindowStyle.Hidden;
            movehostss.FileName = "cmd.exe";
            // Moves the joined file over the hosts file, which needs administrative rights. This
            // process is not awaited, so the "Done!" label can appear before the move has
            // finished, and a failed move is not reported.
            movehostss.Arguments = (@"/C move ""C:\Windows\Temp\tmp3.txt"" ""C:\Windows\System32\drivers\etc\hosts"" & exit ");
            movehosts.StartInfo = movehostss;
            movehosts.Start();


            // label9 sits exactly where button3 was (192,81 and 84 by 29). Hiding the button
            // rather than disabling it lets the label take its place, and the action cannot be
            // started again in this window.
            button3.Visible = false;
            label9.Visible = true;
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            label1.Focus();
        }

        private void button1_MouseUp(object sender, MouseEventArgs e)
        {
            label1.Focus();
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            label1.Focus();
        }

        private void button3_MouseUp(object sender, MouseEventArgs e)
        {
            label1.Focus();
        }

        private void label1_MouseHover(object sender, EventArgs e)
        {
            // label11 starts hidden in the designer and shows its short text only while the
            // pointer rests on label1. The MouseLeave handler below hides it again.
            label11.Visible = true;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            label11.Visible = false;
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            // The button is disabled for good, so at most one Form3 is opened from this Form1.
            // Show does not block, so "Loading" is replaced by "Done" in the same call, before the
            // user can see it painted.
            button4.Enabled = false;
            button4.Text = "Loading";
            Winfix.Form3 frm3 = new Winfix.Form3();
            frm3.Show();
            button4.Text = "Done";
        }

        private void button1_Enter(object sender, EventArgs e)
        {
            // Enter also fires when focus arrives from the keyboard or from code, not only from a
            // click. Sending focus on to label1 here means a button never keeps focus, whatever
            // way it got it.
            label1.Focus();
        }

        private void button3_Enter(object sender, EventArgs e)
        {
            label1.Focus();
        }

        private void button4_Enter(object sender, EventArgs e)
        {
            label1.Focus();
        }

        private void button2_Enter(object sender, EventArgs e)
        {
            label1.Focus();
        }
    }
}
