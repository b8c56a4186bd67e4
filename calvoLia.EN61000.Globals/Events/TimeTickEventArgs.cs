/*
 * Event arguments for a periodic time tick of a measurement: a running operational time, an
 * after-run time, an Annex B2 flag and a list of end-of-measurement data. In B2 mode the reported
 * operational time is the stored value minus the after-run time.
 */
using System;
using System.Collections.Generic;

namespace calvoLia.EN61000.Globals.Events
{
    #region public class TimeTickEventArgs : EventArgs
    public class TimeTickEventArgs : System.EventArgs
    {
        // Privat Properties
        int _OperationalTime;
        int _AfterRunTime;
        bool _B2;
        List<object> _Data;

        #region public TimeTickEventArgs(int OperationalTime, int AfterRunTime, bool b2, List<object> Data)
        public TimeTickEventArgs(int OperationalTime, int AfterRunTime, bool b2, List<object> Data)
        {
            this.OperationalTime = OperationalTime;
            this.AfterRunTime = AfterRunTime;
            // The raw operational time is stored unchanged; the B2 adjustment happens only in the
            // getter, so changing B2 or AfterRunTime later changes what OperationalTime returns.
            this.B2 = b2;
            // The list reference is stored as passed, so the caller and every handler share the
            // same list.
            this.Data = Data;
        }
        #endregion public TimeTickEventArgs(int OperationalTime, int AfterRunTime, bool b2, List<object> Data)

        // Public Properties

        #region public int OperationalTime
        public int OperationalTime
        {
            get
            {
                // With B2 set, the after-run time is subtracted on every read: a stored 630 with
                // AfterRunTime 60 reads as 570. The stored value stays unchanged, so in B2 mode
                // the getter and setter differ.
                if (B2)
                {
                    return _OperationalTime - AfterRunTime;
                }
                else
                {
                    return _OperationalTime;
                }
            }
            set
            {
                _OperationalTime = value;
            }
        }
        #endregion public int OperationalTime

        #region public int AfterRunTime
        public int AfterRunTime
        {
            get
            {
                return _AfterRunTime;
            }
            set
            {
                _AfterRunTime = value;
            }
        }
        #endregion public int AfterRunTime

        #region public bool B2
        public bool B2
        {
            get
            {
                return _B2;
            }
            set
            {
                _B2 = value;
            }
        }
        #endregion public bool B2

        #region public List<object> Data
        /// <summary>
        /// informationen vom ende der Messung gemäss Prüftabelle
        /// </summary>
        public List<object> Data
        {
            get
            {
                return _Data;
            }
            set
            {
                _Data = value;
            }
        }
        #endregion public List<object> Data
    }
    #endregion public class TimeTickEventArgs : EventArgs
}
