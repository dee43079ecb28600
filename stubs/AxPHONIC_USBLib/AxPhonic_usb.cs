// Stand-in for the Phonic USB phone box ActiveX control (AxPHONIC_USBLib.AxPhonic_usb). Mono cannot host
// ActiveX, so this is a plain Control with the members and events GARDAREX.Mail's PhoneSrv uses. It acts
// as the control does with no box attached: OpenDevice fails, the other calls fail or read nothing, and
// no event fires.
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

        /// <summary>Opens the box; with none attached it fails and no PLugIn follows.</summary>
        public int OpenDevice(int param) { return NoDevice; }

        public int CloseDevice() { return NoDevice; }

        /// <summary>Reads len bytes of the box's EEPROM from start; nothing to read without a box.</summary>
        public string ReadEepromex2(int uboxHandle, int start, int len) { return ""; }

        public int RecordFile(int uboxHandle, string fileName, int format) { return NoDevice; }

        public int StopRecord(int uboxHandle) { return NoDevice; }
    }
}
