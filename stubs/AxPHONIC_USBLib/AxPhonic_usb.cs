// Stand-in for the Phonic USB phone box ActiveX control (AxPHONIC_USBLib.AxPhonic_usb). Mono cannot host
// ActiveX, so this is a plain Control with the members and events GARDAREX.Mail's PhoneSrv uses.
// Without the environment variable PHONIC_USB_LINE it acts as the control does with no box attached:
// OpenDevice fails, the other calls fail or read nothing, and no event fires. PHONIC_USB_LINE names a text
// file that stands for the box and its telephone line: from OpenDevice on, each line written to it is one
// thing happening at the box, raised as the control's event on the window's thread:
//   plugin EEPROM   a box whose EEPROM holds EEPROM is plugged in (PLugIn)
//   plugout | alarm | hanging | voltage   PlugOut | DeviceAlarm | HangIng | LineVoltage
//   ring NUMBER     an incoming call shows its caller's number (CallId)
//   ringcancel      the caller gives up before the handset is lifted (RingCancel)
//   hookoff         the handset is lifted (HookOff)
//   dial DIGITS     keys are pressed, one DtmfKey a key
//   hangup          the handset is put down (HangUp)
// RecordFile writes a WAV file of the line's silence until StopRecord.
using System;
using System.IO;
using System.Windows.Forms;

namespace AxPHONIC_USBLib
{
    public delegate void _DPhonic_usbEvents_PLugInEventHandler(object sender, _DPhonic_usbEvents_PLugInEvent e);
    public delegate void _DPhonic_usbEvents_PlugOutEventHandler(object sender, _DPhonic_usbEvents_PlugOutEvent e);
    public delegate void _DPhonic_usbEvents_DeviceAlarmEventHandler(object sender, _DPhonic_usbEvents_DeviceAlarmEvent e);
    public delegate void _DPhonic_usbEvents_HangUpEventHandler(object sender, _DPhonic_usbEvents_HangUpEvent e);
    public delegate void _DPhonic_usbEvents_HookOffEventHandler(object sender, _DPhonic_usbEvents_HookOffEvent e);
    public delegate void _DPhonic_usbEvents_HangIngEventHandler(object sender, _DPhonic_usbEvents_HangIngEvent e);
    public delegate void _DPhonic_usbEvents_RingCancelEventHandler(object sender, _DPhonic_usbEvents_RingCancelEvent e);
    public delegate void _DPhonic_usbEvents_CallIdEventHandler(object sender, _DPhonic_usbEvents_CallIdEvent e);
    public delegate void _DPhonic_usbEvents_DtmfKeyEventHandler(object sender, _DPhonic_usbEvents_DtmfKeyEvent e);
    public delegate void _DPhonic_usbEvents_LineVoltageEventHandler(object sender, _DPhonic_usbEvents_LineVoltageEvent e);

    /// <summary>A box was plugged in; uboxHandle addresses it in later calls.</summary>
    public class _DPhonic_usbEvents_PLugInEvent
    {
        public int uboxHandle;
        public _DPhonic_usbEvents_PLugInEvent(int uboxHandle) { this.uboxHandle = uboxHandle; }
    }
    public class _DPhonic_usbEvents_PlugOutEvent { }
    public class _DPhonic_usbEvents_DeviceAlarmEvent { }
    public class _DPhonic_usbEvents_HangUpEvent { }
    public class _DPhonic_usbEvents_HookOffEvent { }
    public class _DPhonic_usbEvents_HangIngEvent { }
    public class _DPhonic_usbEvents_RingCancelEvent { }
    /// <summary>Caller number of an incoming call.</summary>
    public class _DPhonic_usbEvents_CallIdEvent
    {
        public string callerNumber;
        public _DPhonic_usbEvents_CallIdEvent(string callerNumber) { this.callerNumber = callerNumber; }
    }
    /// <summary>A dialled key, as its character code.</summary>
    public class _DPhonic_usbEvents_DtmfKeyEvent
    {
        public int dtmfCode;
        public _DPhonic_usbEvents_DtmfKeyEvent(int dtmfCode) { this.dtmfCode = dtmfCode; }
    }
    public class _DPhonic_usbEvents_LineVoltageEvent { }

    public class AxPhonic_usb : Control
    {
        /// <summary>Result code of a call that found no box.</summary>
        private const int NoDevice = -1;

        /// <summary>The control's saved state from the form's resources; kept, not interpreted.</summary>
        public AxHost.State OcxState { get; set; }

        public event _DPhonic_usbEvents_PLugInEventHandler PLugIn;
        public event _DPhonic_usbEvents_PlugOutEventHandler PlugOut;
        public event _DPhonic_usbEvents_DeviceAlarmEventHandler DeviceAlarm;
        public event _DPhonic_usbEvents_HangUpEventHandler HangUp;
        public event _DPhonic_usbEvents_HookOffEventHandler HookOff;
        public event _DPhonic_usbEvents_HangIngEventHandler HangIng;
        public event _DPhonic_usbEvents_RingCancelEventHandler RingCancel;
        public event _DPhonic_usbEvents_CallIdEventHandler CallId;
        public event _DPhonic_usbEvents_DtmfKeyEventHandler DtmfKey;
        public event _DPhonic_usbEvents_LineVoltageEventHandler LineVoltage;

        private Timer _LineTimer;
        private StreamReader _Line;
        private string _LineText = "";
        private int _Handle;
        private string _Eeprom = "";
        private string _RecFile;
        private DateTime _RecStart;

        /// <summary>Opens the box; with no line it fails and no PLugIn follows.</summary>
        public int OpenDevice(int param)
        {
            string file = Environment.GetEnvironmentVariable("PHONIC_USB_LINE") ?? "";
            if (file == "" || !File.Exists(file)) return NoDevice;
            if (_Line == null)
            {
                // kept open and read on from its end: what was written before the box was opened is past
                FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
                fs.Seek(0, SeekOrigin.End);
                _Line = new StreamReader(fs);
                _LineTimer = new Timer { Interval = 200 };
                _LineTimer.Tick += delegate { ReadLine(); };
            }
            _LineTimer.Start();
            return 0;
        }

        public int CloseDevice()
        {
            if (_LineTimer == null) return NoDevice;
            _LineTimer.Stop();
            _Handle = 0;
            return 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _Line != null) { _LineTimer.Dispose(); _Line.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>Raises the event of each whole line written to the line file since the last look.</summary>
        private void ReadLine()
        {
            _LineText += _Line.ReadToEnd();
            for (int end = _LineText.IndexOf('\n'); end >= 0; end = _LineText.IndexOf('\n'))
            {
                string[] words = _LineText.Substring(0, end).Trim().Split(new[] { ' ' }, 2);
                _LineText = _LineText.Substring(end + 1);
                string arg = words.Length > 1 ? words[1].Trim() : "";
                if (words[0] == "plugin") { _Handle = 1; _Eeprom = arg; PLugIn?.Invoke(this, new _DPhonic_usbEvents_PLugInEvent(_Handle)); }
                if (_Handle == 0) continue;
                switch (words[0])
                {
                    case "plugout": _Handle = 0; PlugOut?.Invoke(this, new _DPhonic_usbEvents_PlugOutEvent()); break;
                    case "alarm": DeviceAlarm?.Invoke(this, new _DPhonic_usbEvents_DeviceAlarmEvent()); break;
                    case "hanging": HangIng?.Invoke(this, new _DPhonic_usbEvents_HangIngEvent()); break;
                    case "voltage": LineVoltage?.Invoke(this, new _DPhonic_usbEvents_LineVoltageEvent()); break;
                    case "ring": CallId?.Invoke(this, new _DPhonic_usbEvents_CallIdEvent(arg)); break;
                    case "ringcancel": RingCancel?.Invoke(this, new _DPhonic_usbEvents_RingCancelEvent()); break;
                    case "hookoff": HookOff?.Invoke(this, new _DPhonic_usbEvents_HookOffEvent()); break;
                    case "dial": foreach (char key in arg) DtmfKey?.Invoke(this, new _DPhonic_usbEvents_DtmfKeyEvent(key)); break;
                    case "hangup": HangUp?.Invoke(this, new _DPhonic_usbEvents_HangUpEvent()); break;
                }
            }
        }

        /// <summary>Reads len characters of the box's EEPROM from start; nothing to read without a box.</summary>
        public string ReadEepromex2(int uboxHandle, int start, int len)
        {
            if (uboxHandle != _Handle || _Handle == 0 || start >= _Eeprom.Length) return "";
            return _Eeprom.Substring(start, Math.Min(len, _Eeprom.Length - start));
        }

        public int RecordFile(int uboxHandle, string fileName, int format)
        {
            if (uboxHandle != _Handle || _Handle == 0) return NoDevice;
            _RecFile = fileName;
            _RecStart = DateTime.Now;
            WriteWav(0);
            return 0;
        }

        public int StopRecord(int uboxHandle)
        {
            if (uboxHandle != _Handle || _RecFile == null) return NoDevice;
            WriteWav((int)(DateTime.Now - _RecStart).TotalSeconds * 8000);
            _RecFile = null;
            return 0;
        }

        /// <summary>A mono 8 kHz 8-bit PCM file holding samples of silence.</summary>
        private void WriteWav(int samples)
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(_RecFile)))
            {
                w.Write(System.Text.Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + samples);
                w.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16); w.Write((short)1); w.Write((short)1);
                w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                w.Write(System.Text.Encoding.ASCII.GetBytes("data")); w.Write(samples);
                for (int i = 0; i < samples; i++) w.Write((byte)128);
            }
        }
    }
}
