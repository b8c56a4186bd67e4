// Stand-in for the National Instruments NI-488.2 GPIB driver (NationalInstruments.NI4882, served by no
// registry), written from how IEEE_Bus calls it. This machine has no GPIB board: opening a Device reports
// that, as the driver does when no board answers, so the program's own error path runs.
using System;

namespace NationalInstruments.NI4882
{
    [Flags]
    public enum GpibStatusFlags { End = 0x2000, DeviceServiceRequest = 0x800 }

    [Flags]
    public enum SerialPollFlags { MessageAvailable = 0x10, RequestingService = 0x40 }

    public enum TimeoutValue { T10s = 13 }

    public delegate void NotifyCallback(object sender, NotifyData notifyData);

    public class NotifyData
    {
        private GpibStatusFlags _ReenableMask;

        public void SetReenableMask(GpibStatusFlags mask)
        {
            _ReenableMask = mask;
        }
    }

    public class Device : IDisposable
    {
        public Device(int boardNumber, byte primaryAddress)
        {
            throw new InvalidOperationException(string.Format("GPIB board {0} is not present (no NI-488.2 board on this machine)", boardNumber));
        }

        public TimeoutValue IOTimeout { get; set; }

        public void Clear() { throw NoBoard(); }
        public void Reset() { throw NoBoard(); }
        public void GoToLocal() { throw NoBoard(); }
        public void Write(string data) { throw NoBoard(); }
        public string ReadString() { throw NoBoard(); }
        public byte[] ReadByteArray() { throw NoBoard(); }
        public SerialPollFlags SerialPoll() { throw NoBoard(); }
        public void Notify(GpibStatusFlags mask, NotifyCallback callback, object userData) { throw NoBoard(); }
        public void Dispose() { }

        private static Exception NoBoard()
        {
            return new InvalidOperationException("No GPIB board");
        }
    }
}
