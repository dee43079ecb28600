/*
 * Drives a USB telephone box through its ActiveX control and turns line events into call notices
 * and call records. The constructor registers the control if needed, hosts it on the frame and
 * opens the device; the box then raises events that move _TelType between "N" (idle), "S"
 * (outgoing, after hook-off) and "R" (incoming, after caller ID). Outgoing digits collect until 5
 * seconds pass without a key; then, as with caller ID, OnTelCallStar gives the call a new _TelID,
 * shows the notice and creates the call record. Hang-up, unplug, alarms and PhoneClose end the
 * call through OnTelCallStop.
 */
using System;
using System.Windows.Forms;

using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public class PhoneSrv
    {
        private FormFrame _FormFrame;
        private System.Timers.Timer _PhoneTimer;
        private string _PhoneGuid = "";
        /// <summary>
        /// Box handle from the plug-in event; it stays -1 until the box reports it, and recording
        /// calls pass it back.
        /// </summary>
        private int _PhoneHandle = -1;
        private AxPHONIC_USBLib.AxPhonic_usb axPhonic_usb;
        private FormMsgTel _TelForm;

        //当前电话流水号、电话线路空闲状态、电话开始计数
        private string _TelType = "N";
        /// <summary>
        /// Identifies the current call; TelRecStart and TelRecStop act only when the caller passes
        /// this same value.
        /// </summary>
        private string _TelID = "";
        /// <summary>
        /// Holds the caller ID for incoming calls, or the digits dialled so far for outgoing calls.
        /// </summary>
        private string _TelNumber = "";

        public PhoneSrv(FormFrame formFrame)
        {
            this._FormFrame = formFrame;
            _PhoneGuid = System.Guid.NewGuid().ToString();
            Microsoft.Win32.RegistryKey AppRoot;
            string OCXMSCOMM;
            Microsoft.Win32.RegistryKey AppSubRoot;
            try
            {
                AppRoot = Microsoft.Win32.Registry.ClassesRoot;
                OCXMSCOMM = @"CLSID\{BB4780D9-391E-41B5-B366-434ADCFD7D10}";
                AppSubRoot = AppRoot.OpenSubKey(OCXMSCOMM);

                // If the control's class key is missing, it is registered silently from the
                // working directory, but only when all five files are present; the key is then
                // read again.
                if (AppSubRoot == null)
                {
                    if (System.IO.File.Exists("phonic_usb.ocx") && System.IO.File.Exists("phonic_ubox.dll")
                        && System.IO.File.Exists("phonic_utool.dll") && System.IO.File.Exists("phonic_utoolI.dll")
                        && System.IO.File.Exists("phonic_utoolII.dll"))
                    {
                        System.Diagnostics.Process.Start("regsvr32", "phonic_usb.ocx /s").WaitForExit();
                        AppSubRoot = AppRoot.OpenSubKey(OCXMSCOMM);
                    }
                }

                // Returning here skips creating the control and the timer, so no box events are
                // wired.
                if (AppSubRoot == null)
                {
                    _FormFrame.SetPhoneSta("2", "电话注册失败,请确认是否管理者权限?");
                    return;
                }
                this.axPhonic_usb = new AxPHONIC_USBLib.AxPhonic_usb();
                // The control's saved state comes from FormFrame's resources, and the control is
                // added to the frame so it has a host window.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFrame));
                this.axPhonic_usb.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPhonic_usb.OcxState")));
                this._FormFrame.Controls.Add(this.axPhonic_usb);

                axPhonic_usb.PLugIn += new AxPHONIC_USBLib._DPhonic_usbEvents_PLugInEventHandler(_PhoneCall_PLugIn);
                axPhonic_usb.PlugOut += new AxPHONIC_USBLib._DPhonic_usbEvents_PlugOutEventHandler(_PhoneCall_PlugOut);
                axPhonic_usb.DeviceAlarm += new AxPHONIC_USBLib._DPhonic_usbEvents_DeviceAlarmEventHandler(axPhonic_usb_DeviceAlarm);
                axPhonic_usb.HangUp += new AxPHONIC_USBLib._DPhonic_usbEvents_HangUpEventHandler(axPhonic_usb_HangUp);
                axPhonic_usb.HookOff += new AxPHONIC_USBLib._DPhonic_usbEvents_HookOffEventHandler(axPhonic_usb_HookOff);
                axPhonic_usb.HangIng += new AxPHONIC_USBLib._DPhonic_usbEvents_HangIngEventHandler(axPhonic_usb_HangIng);
                axPhonic_usb.RingCancel += new AxPHONIC_USBLib._DPhonic_usbEvents_RingCancelEventHandler(axPhonic_usb_RingCancel);
                axPhonic_usb.CallId += new AxPHONIC_USBLib._DPhonic_usbEvents_CallIdEventHandler(axPhonic_usb_CallId);
                axPhonic_usb.DtmfKey += new AxPHONIC_USBLib._DPhonic_usbEvents_DtmfKeyEventHandler(axPhonic_usb_DtmfKey);
                axPhonic_usb.LineVoltage += new AxPHONIC_USBLib._DPhonic_usbEvents_LineVoltageEventHandler(axPhonic_usb_LineVoltage);


                // Opening the device is what later raises PLugIn with the handle that the other
                // calls need.
                axPhonic_usb.OpenDevice(0);
            }
            catch
            {
                _FormFrame.SetPhoneSta("2", "电话硬件检测失败,您可能未购买电话硬件设备！");
            }
            _PhoneTimer = new System.Timers.Timer();
            // The dialled number's call notice is a form: it is made on the frame's thread, as the
            // box's own events are.
            _PhoneTimer.SynchronizingObject = _FormFrame;
            _PhoneTimer.Elapsed += new System.Timers.ElapsedEventHandler(PhoneTimer_Elapsed);
            _PhoneTimer.Interval = 5000;//5秒
        }

        #region 工具事件
        private void _PhoneCall_PLugIn(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_PLugInEvent e)
        {
            _PhoneHandle = e.uboxHandle;
            _TelType = "N";
            // ReadEepromex2 is called with the arguments 0 and 8; the box counts as ready only if
            // the result starts with "99", and otherwise it is closed.
            string eepRom = axPhonic_usb.ReadEepromex2(_PhoneHandle, 0, 8);
            if (eepRom.StartsWith("99"))
            {
                _FormFrame.SetPhoneSta("1", "程序准备就绪");
            }
            else
            {
                PhoneClose(false, "您提供的硬件不合法,请联系供应商");
            }
        }
        private void _PhoneCall_PlugOut(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_PlugOutEvent e)
        {
            PhoneClose(false, "检测到硬件被拔出，请插入");
        }

        private void axPhonic_usb_DeviceAlarm(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_DeviceAlarmEvent e)
        {
            PhoneClose(false, "检测到硬件错误,请重新启用电话弹屏");
        }

        private void axPhonic_usb_HangIng(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_HangIngEvent e)
        {
            PhoneClose(false, "检测到电话线路悬空,请确认电话是否放好");
        }

        private void axPhonic_usb_LineVoltage(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_LineVoltageEvent e)
        {
            PhoneClose(false, "检测到您启用了多个电话弹屏监控程序,默认最后一个有效，您也可以手工启动。");
        }

        private void axPhonic_usb_HookOff(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_HookOffEvent e)
        {
            // Hook-off starts an outgoing call only from idle; lifting the handset on a ringing
            // call keeps it "R".
            if (_TelType == "N")
            {
                _TelNumber = "";
                _TelType = "S";
            }
        }

        private void axPhonic_usb_HangUp(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_HangUpEvent e)
        {
            // Stopping the timer first keeps a pending dialled-number notice from firing after the
            // line is hung up.
            _PhoneTimer.Stop();
            OnTelCallStop();
            _TelType = "N";
            _TelNumber = "";
        }

        private void axPhonic_usb_RingCancel(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_RingCancelEvent e)
        {
            // A ring that stops before answer closes the notice without TelStop, so no end time is
            // logged for it.
            if (_TelType == "R")
            {
                OnTelCallOff();
                _TelID = "";
                _TelType = "N";
                _TelNumber = "";
            }
        }

        private void axPhonic_usb_CallId(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_CallIdEvent e)
        {
            _TelType = "R";
            OnTelCallStar(e.callerNumber);
        }

        private void axPhonic_usb_DtmfKey(object sender, AxPHONIC_USBLib._DPhonic_usbEvents_DtmfKeyEvent e)
        {
            if (_TelType == "S")
            {
                try
                {
                    _PhoneTimer.Stop();
                    // Each key appends its code as a character and restarts the 5-second wait;
                    // after keys 1, 3 and 8, OnTelCallStar("138") runs 5 seconds after the 8.
                    _TelNumber += ((char)e.dtmfCode).ToString();
                    _PhoneTimer.Start();
                }
                catch { }
            }
        }

        private void PhoneTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _PhoneTimer.Stop();
            OnTelCallStar(_TelNumber);
        }
        #endregion

        #region 内部常规事件

        public void PhoneOpen()
        {
            // Closing before opening again lets PLugIn run afresh, which sets the handle and
            // checks the box.
            axPhonic_usb.CloseDevice();
            _FormFrame.SetPhoneSta("2", "正在重新打开硬件设备...");
            axPhonic_usb.OpenDevice(0);
        }

        public void PhoneClose(bool isExit, string closeText)
        {
            try
            {
                // The call is stopped while _TelID still holds the current call, so TelStop logs
                // against it before the fields are cleared.
                OnTelCallStop();

                _TelID = "";
                _TelType = "N";
                _TelNumber = "";
                axPhonic_usb.CloseDevice();
                // With isExit true, no status is written, so the frame is not updated while
                // exiting.
                if (!isExit)
                {
                    _FormFrame.SetPhoneSta("4", closeText);
                }
            }
            catch { }
        }

        public string TelRecStart(string telID, string fileName)
        {
            // Returns "" when idle or when telID is not the current call; otherwise it records to
            // the file and returns its full path.
            if (_TelType == "N" || _TelID != telID)
            {
                return "";
            }
            else
            {
                // each call's recordings in a cache folder of its own: the next call's 录音文件1.wav is another file
                string fullFileName = System.IO.Path.GetFullPath(GARDAREX.Win.AppSrv.CachePathGet(telID) + fileName);
                axPhonic_usb.RecordFile(_PhoneHandle, fullFileName, 0);
                return fullFileName;
            }
        }

        public void TelRecStop(string telID)
        {
            if (_TelID == telID)
            {
                axPhonic_usb.StopRecord(_PhoneHandle);
            }
        }

        public void TelAnimateShow()
        {
            // The notice is built from the current call type and number, and the notice carries
            // _TelID back to the recording calls.
            _TelForm = new FormMsgTel(_TelType, _TelNumber);
            _TelForm.TelID = _TelID;
            _FormFrame.AnimateShow(_TelForm);
        }

        private void OnTelCallStar(string telNumber)
        {
            _TelID = AppSrv.NewGuid;
            _TelNumber = telNumber;

            // The notice is shown before TelCrate because the record takes its subject and item
            // from _TelForm.
            TelAnimateShow();
            _FormFrame.SetPhoneSta("3", (_TelType == "R" ? "呼入：" : "呼出：") + telNumber);
            // The two number arguments depend on direction: for "R", telNumber comes first and the
            // user's own number second; for "S", the user's number comes first and telNumber
            // second.
            AppSrv.TelCrate(_TelID, _TelForm.TelSubject, _TelType,
                _TelType == "R" ? telNumber : AppSrv.SessionUserTel,
                _TelType == "S" ? telNumber : AppSrv.SessionUserTel,
                System.DateTime.Now, _TelForm.TelItem);
        }

        private void OnTelCallStop()
        {
            // The notice is closed only if it still exists and is not disposed, since the user may
            // already have closed it.
            if (_TelForm != null && !_TelForm.IsDisposed) { _TelForm.Close(); }
            AppSrv.TelStop(_TelID, System.DateTime.Now);
            _FormFrame.SetPhoneSta("1", "程序准备就绪");
        }
        private void OnTelCallOff()
        {
            if (_TelForm != null && !_TelForm.IsDisposed) { _TelForm.Close(); }
            _FormFrame.SetPhoneSta("1", "程序准备就绪");
        }
        #endregion
    }
}
