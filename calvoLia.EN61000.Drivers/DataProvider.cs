/*
 * Parses binary measurement chunks from an instrument into per-phase data objects and appends each
 * finished record to a measurement file as a semicolon-separated line. SetStartSettings must run
 * first: it resets the static parsing fields, stores the file name and parameters, fixes the phase
 * count and captures the synchronization context used for events. ConvertHarmonicData and
 * ConvertFlickerData pass successive chunks to ConvertData. ConvertData reads block headers made
 * of '#', a digit count and that many length digits, then fills properties in reflection order,
 * carrying split values and half-read headers from one chunk to the next in static fields. Each
 * record completed across all phases goes to WriteMeasurementData, is kept in List and is
 * announced through TimeTick, and a detected end of measurement raises TimeOut. All state is
 * static and shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.Globalization;

using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;
using calvoLia.EN61000.Globals.Attribute;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Globals.Events;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Converts bytes to datastructure and writes them to file
    /// </summary>
    public static class DataProvider
    {
        /// <summary>The enumeration type of the measurement.</summary>
        public enum MeasTypeFlicker
        {
            Flicker,
            Harmonic,
        }

        /// <summary>
        /// Bytes at the tail of a chunk that were too few for a whole value. ConvertData puts them
        /// in front of the next chunk before reading, so a 4-byte value cut after 2 bytes is
        /// completed by the first 2 bytes of the next chunk.
        /// </summary>
        private static List<byte> mySpeicher = new List<byte>();
        /// <summary>
        /// WriteMeasurementData reads these flags: while either is true it writes a header line and
        /// column names before the data line, and it then clears both. SetStartSettings leaves them
        /// as they are.
        /// </summary>
        public static bool CreateHarmonicHeader = true;
        public static bool CreateFlickerHeader = true;

        /// <summary>
        /// measurement datas
        /// </summary>
        public static List<object> MeasurementData = null;

        /// <summary>
        /// List of mesurementdatas, holds measurementdata from measurement start till measurmentstop
        /// </summary>
        public static List<object> List = new List<object>();

        /// <summary>
        /// length of the data field
        /// </summary>
        private static int Laenge = 0;

        /// <summary>
        /// metadata complete
        /// </summary>
        private static bool MetadataFinished = false;

        /// <summary>
        /// data complete
        /// </summary>
        private static bool DataFilled = true;

        /// <summary>
        /// count where data ended
        /// </summary>
        private static int j = 0;

        /// <summary>
        /// count where metadata ended
        /// </summary>
        private static int zaehler = 0;

        /// <summary>
        /// Counts consecutive loop passes in ConvertData in which neither the chunk length nor the
        /// read position changed. At 10 the position is pushed forward by one byte so the loop
        /// moves on.
        /// </summary>
        private static int StandStillCount = 0;

        /// <summary>
        /// Chunk length and read position from the previous loop pass, compared with the current
        /// ones to update StandStillCount.
        /// </summary>
        private static int DataLengthSpeicher = 0;

        private static int ZaehlerSpeicher = 0;

        /// <summary>
        /// check the first line of harmoncis
        /// </summary>
        public static bool erstezeile = true;
        //skip old measurements found in harm and flicker buffers
        public static bool skip = false;

        /// <summary>
        /// stop measurement if I have a flag
        /// </summary>
        public static bool stop = false;

        /// <summary>
        /// Current Phases of Measurement Data
        /// </summary>
        private static int CurrentPhase = 0;

        /// <summary>
        /// metaheader count
        /// </summary>
        private static int HeaderCount = 0;

        /// <summary>
        /// metaheader position
        /// </summary>
        private static int HeaderPosition = 1;

        /// <summary>
        /// Content of the header
        /// </summary>
        private static string DataLenght = "";

        /// <summary>
        /// position of the header
        /// </summary>
        private static int DataLenghtPosition = 0;

        /// <summary>
        /// temp value for plt
        /// </summary>
        private static double? TempPlt = null;

        /// <summary>
        /// stop measurement
        /// </summary>
        private static bool Stop = false;

        /// <summary>
        /// check if the first paket is broken
        /// </summary>
        private static bool check = false;
        
  
        /// <summary>
        /// <see cref="TimeOut"/>
        /// </summary>
        public static event System.EventHandler TimeOut;
        /// <summary>
        /// Raises TimeOut synchronously on the calling thread when there are subscribers.
        /// ConvertData posts it through the captured context when it detects a stop.
        /// </summary>
        public static void RaiseTimeOutEvent(object sender, EventArgs e)
        {
            if (TimeOut != null)
                TimeOut(sender, e);
        }

        public static event System.EventHandler<TimeTickEventArgs> TimeTick;

        /// <summary>
        /// Packs the running times, the annex flag and the record into TimeTickEventArgs and raises
        /// TimeTick with a null sender. ConvertData calls it only through syncContext.Post, so
        /// handlers run on the captured context.
        /// </summary>
        private static void RaiseTimeTickEvent(List<object> Data, int OperationalTime, int AfterRunTime, bool b2)
        {
            TimeTickEventArgs ttt = new TimeTickEventArgs(OperationalTime, AfterRunTime, b2, Data);
            if (TimeTick != null)
                TimeTick(null, ttt);
        }

        /// <summary>
        /// Name of the measurement file
        /// </summary>
        public static string MeasFileName
        {
            get
            {
                return _MeasFileName;
            }
            set
            {
                _MeasFileName = value;
            }
        }

        /// <summary>
        /// Measurement file name, excluding path
        /// </summary>
        /// <remarks>
        /// e.g. c:\temp\foo_bar.txt -> foo_bar
        /// </remarks>
        public static string MeasFileNameWithoutPath
        {
            get
            {
                // Takes the part after the last backslash or slash. A name with neither is kept whole,
                // because LastIndexOfAny then returns -1.
                string fileName = MeasFileName.Substring(MeasFileName.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                // The name must contain a dot. Everything before the last dot is kept, so
                // c:\temp\foo.bar.txt yields foo.bar.
                return fileName.Substring(0, fileName.LastIndexOf('.'));
            }
        }

        /// <summary>
        /// Name of the measurementfile
        /// </summary>
        private static string _MeasFileName;

        /// <summary>
        /// <see cref="MeasurementType"/>
        /// </summary>
        public static EnumMeasurementType MeasurementType
        {
            get
            {
                return _MeasurementType;
            }
            // Only SetStartSettings assigns the measurement type.
            private set
            {
                _MeasurementType = value;
            }
        }

        /// <summary>
        /// The enumeration type of the measurement.
        /// </summary>
        private static EnumMeasurementType _MeasurementType;

        /// <summary>
        /// <see cref="Phase"/>
        /// </summary>
        public static int Phase
        {
            get
            {
                return _Phase;
            }
            set
            {
                _Phase = value;
            }
        }

        /// <summary>
        /// Number of Phases which will be measurement
        /// </summary>
        private static int _Phase;

        /// <summary>
        /// <see cref="BasisParameter"/>
        /// </summary>
        private static BasisParameter BasisParameter
        {
            get
            {
                return _BasisParameter;
            }
            set
            {
                _BasisParameter = value;
            }
        }

        /// <summary>
        /// Basis parameters
        /// </summary>
        private static BasisParameter _BasisParameter;

        /// <summary>
        /// <see cref="OscilloscopeFileNames"/>
        /// </summary>
        public static List<string> OscilloscopeFileNames
        {
            get
            {
                // The getter creates an empty list when the field is null, so readers never
                // receive null, even after the setter stored null.
                if (_OscilloscopeFileNames == null)
                    _OscilloscopeFileNames = new List<string>();
                return _OscilloscopeFileNames;
            }
            set
            {
                _OscilloscopeFileNames = value;
            }
        }

        /// <summary>
        /// Oscilloscope file names
        /// </summary>
        private static List<string> _OscilloscopeFileNames;

        /// <summary>
        /// <see cref="MeasurementFlickerParameter"/>
        /// </summary>
        private static MeasurementFlickerParameter MeasurementFlickerParameter
        {
            get
            {
                return _MeasurementFlickerParameter;
            }
            set
            {
                _MeasurementFlickerParameter = value;
            }
        }

        /// <summary>
        /// flicker parameters
        /// </summary>
        private static MeasurementFlickerParameter _MeasurementFlickerParameter;

        /// <summary>
        /// <see cref="MeasurementHarmonicParameter"/>
        /// </summary>
        private static MeasurementHarmonicParameter MeasurementHarmonicParameter
        {
            get
            {
                return _MeasurementHarmonicParameter;
            }
            set
            {
                _MeasurementHarmonicParameter = value;
            }
        }

        /// <summary>
        /// harmonic parameters
        /// </summary>
        private static MeasurementHarmonicParameter _MeasurementHarmonicParameter;

        /// <summary>
        /// <see cref="LogFields"/>
        /// </summary>
        private static LogFields LogFields
        {
            get
            {
                return _LogFields;
            }
            set
            {
                _LogFields = value;
            }
        }

        private static LogFields _LogFields;

        /// <summary>
        /// <see cref="OriginalMeasurementFileName"/>
        /// </summary>
        public static string OriginalMeasurementFileName
        {
            get
            {
                return _OriginalMeasurementFileName;
            }
            set
            {
                _OriginalMeasurementFileName = value;
            }
        }

        /// <summary>
        /// Original measurement file name
        /// </summary>
        private static string _OriginalMeasurementFileName;

        /// <summary>
        /// Captured once by the first SetStartSettings call. AsyncOperationManager supplies the
        /// calling thread's context, or a plain default context when that thread has none.
        /// ConvertData posts TimeTick and TimeOut through it.
        /// </summary>
        static SynchronizationContext syncContext;

        /// <summary>
        /// copy the measurment fields from the interface applikation
        /// </summary>
        public static void SetStartSettings(string FileName,
            EnumMeasurementType MeasurementType,
            BasisParameter pBasisParameter,
            List<string> pOscilloscopeFileNames,
            MeasurementFlickerParameter pMeasurementFlickerParameter,
            MeasurementHarmonicParameter pMeasurementHarmonicParameter,
            LogFields LogFields)
        {
            // Because the first captured context is kept, events go to the thread that made the
            // first call, even when later settings come from elsewhere.
            if (syncContext == null)
                syncContext = AsyncOperationManager.SynchronizationContext;
            //set local paramter
            MetadataFinished = false;
            // Clears the parser state that ConvertData carries between chunks, so leftover bytes,
            // a half-read header or a partly filled record from an earlier run start fresh.
            skip = false;
            erstezeile = true;
            Stop = false;
            MeasurementData = null;
            Laenge = 0;
            MetadataFinished = false;
            // DataFilled true lets the first '#' of the new run begin a block header.
            DataFilled = true;
            zaehler = 0;
            j = 0;
            StandStillCount = 0;
            DataLengthSpeicher = 0;
            ZaehlerSpeicher = 0;
            mySpeicher = new List<byte>();
            CurrentPhase = 0;
            HeaderCount = 0;
            HeaderPosition = 1;
            DataLenght = "";
            DataLenghtPosition = 0;
            TempPlt = null;
            //set paramter from interface applikation
            MeasFileName = FileName;
            DataProvider.MeasurementType = MeasurementType;
            BasisParameter = pBasisParameter;
            // OscilloscopeFileNames and LogFields are used only for the header text in
            // WriteMeasurementData.
            OscilloscopeFileNames = pOscilloscopeFileNames;
            MeasurementFlickerParameter = pMeasurementFlickerParameter;
            MeasurementHarmonicParameter = pMeasurementHarmonicParameter;
            DataProvider.LogFields = LogFields;
            // pBasisParameter must not be null. MeasPhase decides how many data objects each
            // record holds, one per phase.
            Phase = BasisParameter.MeasPhase;
        }

        /// <summary>
        /// Conversion bytes to datastructure in harmonic case
        /// </summary>
        /// <param name="Data">datastream with measurement header and data head</param>
        /// <return>Stop</return>
        public static bool ConvertHarmonicData(byte[] Data)
        {
            // The per-phase objects are created lazily on the first chunk after SetStartSettings,
            // which set MeasurementData to null. Later chunks keep filling the same objects until
            // a record completes.
            if (MeasurementData == null)
            {
                MeasurementData = new List<object>();
                for (int i = 0; i < Phase; i++)
                {
                    MeasurementData.Add(new Harmonicdaten());
                }
            }
            // Stall counting starts again for every chunk, while the remembered length and
            // position stay from earlier passes.
            StandStillCount = 0;

            // An empty chunk returns true without parsing, the same answer ConvertData gives when
            // it has detected the end of the measurement.
            if (Data.Length == 0)
                return true;

            // MeasurementHarmonicParameter must be set here. The property list for its norm fixes
            // both the byte layout of one phase and the order in which ConvertData fills it.
            bool Stop = ConvertData(true, Data, DataMethods.GetProperties(EnumMeasurementType.Harmonic, MeasurementHarmonicParameter.HarmNorm), ref MeasurementData);

            return Stop;
        }

        /// <summary>
        /// conversion bytes to datastructure in flicker case
        /// </summary>
        /// <param name="Data">datastream with measurement header and data head</param>
        public static void ConvertFlickerData(byte[] Data)
        {
            // Uses the same lazy setup as the harmonic path, with flicker objects. This path
            // returns nothing, so a detected stop reaches callers only through the TimeOut event.
            if (MeasurementData == null)
            {
                MeasurementData = new List<object>();
                for (int i = 0; i < Phase; i++)
                {
                    MeasurementData.Add(new Flickerdaten());
                }
            }
            StandStillCount = 0;

            // Flicker properties need no norm, so null is passed. Empty chunks are ignored.
            if (Data.Length != 0)
                ConvertData(false, Data, DataMethods.GetProperties(EnumMeasurementType.Flicker, null), ref MeasurementData);

        }

        /// <summary>
        /// convert bytes to properties in structure
        /// </summary>
        /// <param name="myProperties">properties of the structure</param>
        /// <param name="Data">bytestream with data</param>
        /// <param name="MeasurementData">results of the measurements</param>
        private static bool ConvertData(bool Harmonic, byte[] Data, PropertyInfo[] myProperties, ref List<object> MeasurementData)
        {
            // Returns true only when a complete record was closed while the static Stop flag was
            // set. The read position zaehler, the block end Laenge and the indices j and
            // CurrentPhase are static and carry over between calls.
            bool StopMeasurement = false;
            bool ThereWasAnException = false;

            try
            {
                //Resetting Property Index, if any
                if (mySpeicher.Count != 0 && j > 0)
                    j--;
                else
                    if (mySpeicher.Count != 0 && j == 0 && CurrentPhase > 0)
                    {
                        // When the previous chunk ended inside a value, the advance after it has
                        // already moved past that property, so the index is stepped back. If that
                        // advance wrapped to the next phase, the index returns to the last
                        // property of the previous phase: j 0 in phase 1 becomes the last property
                        // of phase 0.
                        j = (myProperties.Length - 1);
                        CurrentPhase--;
                    }

                //getting around incomplete header
                if (check)
                {
                    // 35 is '#'. check was set when the previous chunk ended on a line feed after
                    // a finished block. If this chunk starts a new header, the carried offset
                    // grows by one before rebasing.
                    if (Data[0] == 35)
                        zaehler += 1;
                    check = false;
                }

                // Laenge was an offset into the previous chunk. Subtracting how far that chunk was
                // read rebases it onto this chunk: a block ending at 1000, with 600 bytes already
                // read, now ends at 400.
                Laenge -= zaehler;

                zaehler = 0;

                // Each pass reads header bytes, reads one property or part of a list, or skips a
                // line feed. The loop ends once the read position reaches the chunk end.
                while (zaehler < Data.Length)
                {
                    //Killer Input -> nicht Schön aber es funkt erstmal                    
                    if (DataLengthSpeicher == Data.Length && ZaehlerSpeicher == zaehler)
                        StandStillCount++;
                    else
                        StandStillCount = 0;

                    // Remembering the length and position lets the next pass tell whether anything
                    // moved.
                    if (Data.Length != DataLengthSpeicher)
                        DataLengthSpeicher = Data.Length;

                    if (zaehler != ZaehlerSpeicher)
                        ZaehlerSpeicher = zaehler;

                    // After ten consecutive passes without progress, the position is forced
                    // forward by one byte and that byte is dropped.
                    if (StandStillCount == 10)
                        zaehler += 1;
                    // Guarded because the forced step can move the position to the chunk end.
                    if (Data.Length > zaehler)
                    {
                        // A new header starts at '#' only after the previous block was completely
                        // read. A HeaderPosition other than 1 means a header was split across
                        // chunks; it is resumed from its saved state even without '#'.
                        if ((Data[zaehler] == 35 && DataFilled) || HeaderPosition != 1)
                        {
                            MetadataFinished = false;
                            // Header states are: 1 expects '#', 2 the digit giving how many length
                            // digits follow, 3 collects those digits, and 4 marks the header done.
                            // One byte is consumed per pass. The checks run in the order 3, 2, 1,
                            // 4, so each byte moves the state forward only one step, while
                            // reaching 4 finishes in the same pass.
                            while (MetadataFinished == false && Data.Length > zaehler)
                            {

                                if (HeaderPosition == 3)
                                {
                                    //length of the header as string
                                    DataLenght += Convert.ToString((char)Data[zaehler]);
                                    DataLenghtPosition += 1;
                                    // For "#3120" at chunk offset 0, the length digits sit at
                                    // offsets 2 to 4. At offset 4 Laenge becomes 120 + 4 + 1 =
                                    // 125, so the first data byte is at 5 and the block ends just
                                    // before 125.
                                    if (DataLenghtPosition == HeaderCount)
                                    {
                                        //convert contained string to integer
                                        Laenge = Convert.ToInt32(DataLenght);
                                        //set position directly after the header
                                        Laenge += zaehler + 1;
                                        HeaderPosition = 4;
                                    }

                                }
                                //check value of header
                                if (HeaderPosition == 2)
                                {
                                    // The single character after '#' is the count of length
                                    // digits. A non-digit throws FormatException, which ends the
                                    // parse through this method's WarningException.
                                    HeaderCount = Convert.ToInt32(((char)Data[zaehler]).ToString());
                                    HeaderPosition = 3;
                                }
                                if (HeaderPosition == 1)
                                    HeaderPosition = 2;
                                // Resetting the header fields lets the next block's header start
                                // clean. DataFilled false keeps a '#' inside the data from being
                                // taken as a new header until the block end is reached.
                                if (HeaderPosition == 4)
                                {
                                    HeaderPosition = 1;
                                    HeaderCount = 0;
                                    DataLenght = "";
                                    DataLenghtPosition = 0;
                                    MetadataFinished = true;
                                    DataFilled = false;
                                }
                                zaehler += 1;
                            }
                        }
                    }
                    // After a header, each pass reads one property of the current phase, chosen by
                    // its type. float and int take 4 bytes; List<int> and List<float> take 4 bytes
                    // per element, up to a length given by ListLengthAttribute.
                    if (MetadataFinished)
                    {
                        if (myProperties[j].PropertyType == typeof(float))
                        {
                            // Joining the carried bytes with the chunk gives one buffer in which a
                            // value split across chunks can be read whole. Positions in it are
                            // shifted by the carried count until that count is subtracted again.
                            List<byte> TempData = new List<byte>();
                            TempData.AddRange(Data);
                            if (mySpeicher.Count != 0)
                                TempData.InsertRange(0, mySpeicher);

                            if (zaehler + 4 <= TempData.ToArray().Length)
                            {
                                // BitConverter reads the value in the machine's byte order.
                                float value = BitConverter.ToSingle(TempData.ToArray(), zaehler);
                                myProperties[j].SetValue(MeasurementData[CurrentPhase], value, null);
                                zaehler += 4;
                                // A FLLT value that is not NaN is kept in TempPlt. The FSTA check
                                // on the int path uses it to decide whether a record ends the run
                                // or is skipped.
                                if (myProperties[j].Name.Equals("FLLT"))
                                    if (!double.IsNaN(value))
                                        TempPlt = value;
                                // Reaching Laenge marks the block complete, so a following '#' may
                                // start the next header.
                                if (Laenge - zaehler <= 0)
                                    DataFilled = true;
                                // Converts the position back from the joined buffer to the chunk.
                                // With 2 carried bytes and a read at 0, zaehler ends at 4 - 2 = 2
                                // in the chunk.
                                if (mySpeicher.Count != 0)
                                {
                                    zaehler -= mySpeicher.Count;
                                    mySpeicher = new List<byte>();
                                }
                            }
                            else
                            {
                                // Fewer than four bytes remain. They are kept for the next chunk,
                                // and the position moves to the buffer end, which ends this loop.
                                mySpeicher = new List<byte>(TempData);
                                mySpeicher = mySpeicher.GetRange(zaehler, TempData.ToArray().Length - zaehler);
                                zaehler += TempData.ToArray().Length - zaehler;

                                // With nothing left over, the property was not read at all. The
                                // index is stepped back so the advance that follows is undone and
                                // the property is read again from the next chunk.
                                if (mySpeicher.Count == 0)
                                    j--;
                            }
                        }
                        //convert bytes according to data types
                        else
                        {
                            //actual value of the property
                            if (myProperties[j].PropertyType == typeof(int))
                            {
                                // Uses the same carry-over handling as the float path.
                                List<byte> TempData = new List<byte>();
                                TempData.AddRange(Data);
                                if (mySpeicher.Count != 0)
                                    TempData.InsertRange(0, mySpeicher);

                                if (zaehler + 4 <= TempData.ToArray().Length)
                                {
                                    int value = BitConverter.ToInt32(TempData.ToArray(), zaehler);
                                    // HLTR decides the end of a harmonic run. Zeros before any
                                    // non-zero value are leading rows, a non-zero value clears
                                    // erstezeile, and a zero after that sets Stop. With values 0,
                                    // 0, 5, 5, 0, Stop is set on the fifth.
                                    myProperties[j].SetValue(MeasurementData[CurrentPhase], value, null);
                                    //auto checking for STOP measurement - from 07/23/2012 - 
                                    if (!erstezeile && myProperties[j].Name.Equals("HLTR") && value == 0)
                                        Stop = true;
                                    else if (erstezeile && myProperties[j].Name.Equals("HLTR") && value == 0)
                                        erstezeile = true;
                                    else if (myProperties[j].Name.Equals("HLTR") && value != 0)
                                        erstezeile = false;

                                    // FSTA 3 sets Stop only once a PLT value has been seen. Any
                                    // FSTA other than 2 or 3 before a PLT value sets skip, so that
                                    // flicker record is kept in List but not written to the file.
                                    if (myProperties[j].Name.Equals("FSTA") && value == 3)
                                    {
                                        if (TempPlt != null)
                                            Stop = true;
                                    }
                                    else if (myProperties[j].Name.Equals("FSTA") && value != 2 && value != 3 && TempPlt == null)
                                        skip = true;

                                    zaehler += 4;
                                    if (Laenge - zaehler <= 0)
                                        DataFilled = true;
                                    if (mySpeicher.Count != 0)
                                    {
                                        zaehler -= mySpeicher.Count;
                                        mySpeicher = new List<byte>();
                                    }
                                }
                                else
                                {
                                    // Uses the same split handling as the float path.
                                    mySpeicher = new List<byte>(TempData);
                                    mySpeicher = mySpeicher.GetRange(zaehler, TempData.ToArray().Length - zaehler);
                                    zaehler += TempData.ToArray().Length - zaehler;
                                    if (mySpeicher.Count == 0)
                                        j--;
                                }
                            }
                            else if (myProperties[j].PropertyType == typeof(List<int>))
                            {
                                // The list object lives in the data object and keeps growing
                                // across passes and chunks until it holds Max elements.
                                List<int> myList = (List<int>)myProperties[j].GetValue(MeasurementData[CurrentPhase], null);
                                EDIT? NormAttribute = null;
                                if (MeasurementHarmonicParameter != null)
                                    NormAttribute = MeasurementHarmonicParameter.HarmNorm;
                                // Max comes from ListLengthAttribute for the norm and the mains
                                // frequency. With one length it is that value, with two the
                                // second, and otherwise 0, which reads nothing.
                                List<int> Length = ListLengthAttribute.GetAttributeLength(myProperties[j], NormAttribute, BasisParameter.SYSD_Hertz);
                                int Max = 0;
                                if (Length.Count == 1)
                                    Max = Length[0];
                                else if (Length.Count == 2)
                                    Max = Length[1];
                                int Last = 0;
                                List<byte> TempData = new List<byte>();
                                TempData.AddRange(Data);
                                bool Comment = false;
                                int TempLengthSpeicher = 0;
                                // Unlike the scalar paths, carried bytes are cleared as soon as
                                // they are prepended, so bytes are carried again only if this read
                                // ends on a new split.
                                if (mySpeicher.Count != 0)
                                {
                                    TempData.InsertRange(0, mySpeicher);
                                    Comment = true;
                                    TempLengthSpeicher = mySpeicher.Count;
                                    mySpeicher = new List<byte>();
                                }
                                // Last is the position after the remaining elements. It is capped
                                // at the buffer end and, if it passes the block end, set to one
                                // before Laenge. With Max 40, 10 elements already read and
                                // position 8, it is 30 * 4 + 8 = 128, cut to 100 for a 100-byte
                                // buffer.
                                Last = ((Max - myList.Count) * 4) + zaehler;
                                if (Last > TempData.ToArray().Length)
                                    Last = TempData.ToArray().Length;
                                if (Laenge - Last < 0)
                                    Last = Laenge - 1;

                                // Elements are read until Last, the block end or a split element.
                                // A split stores its bytes for the next chunk and jumps to the
                                // buffer end.
                                while (zaehler < Last)
                                {
                                    if (zaehler + 4 <= TempData.ToArray().Length)
                                    {
                                        myList.Add(BitConverter.ToInt32(TempData.ToArray(), zaehler));
                                        zaehler += 4;
                                        if (Laenge - zaehler <= 0)
                                        {
                                            DataFilled = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        mySpeicher = new List<byte>(TempData);
                                        mySpeicher = mySpeicher.GetRange(zaehler, TempData.ToArray().Length - zaehler);
                                        zaehler += TempData.ToArray().Length - zaehler;
                                        break;
                                    }
                                }
                                myProperties[j].SetValue(MeasurementData[CurrentPhase], myList, null);
                                // Shifts the position back to chunk coordinates after reading from
                                // the joined buffer.
                                if (Comment)
                                    zaehler -= TempLengthSpeicher;

                                // An incomplete list stays the current property when the block
                                // ended or nothing is carried, so the next pass or chunk keeps
                                // appending to it. With carried bytes the index moves on here and
                                // is stepped back at the start of the next call.
                                if ((DataFilled && myList.Count != Max) || (mySpeicher.Count == 0 && myList.Count != Max))
                                    j--;
                            }
                            else if (myProperties[j].PropertyType == typeof(List<float>))
                            {
                                List<float> myList = (List<float>)myProperties[j].GetValue(MeasurementData[CurrentPhase], null);

                                EDIT? NormAttribute = null;
                                if (MeasurementHarmonicParameter != null)
                                    NormAttribute = MeasurementHarmonicParameter.HarmNorm;
                                List<int> Length = ListLengthAttribute.GetAttributeLength(myProperties[j], NormAttribute, BasisParameter.SYSD_Hertz);
                                int Max = 0;
                                if (Length.Count == 1) Max = Length[0];
                                else if (Length.Count == 2)
                                    Max = Length[1];
                                int Last = 0;
                                List<byte> TempData = new List<byte>();
                                TempData.AddRange(Data);
                                bool Comment = false;
                                int TempLengthSpeicher = 0;

                                if (mySpeicher.Count != 0)
                                {
                                    TempData.InsertRange(0, mySpeicher);
                                    Comment = true;
                                    TempLengthSpeicher = mySpeicher.Count;
                                    mySpeicher = new List<byte>();
                                }

                                Last = ((Max - myList.Count) * 4) + zaehler;
                                if (Last > TempData.ToArray().Length)
                                    Last = TempData.ToArray().Length;
                                // Unlike the int list, this block-end bound adds the carried
                                // bytes, because Laenge is counted in chunk positions while Last
                                // is counted in joined-buffer positions.
                                if (Laenge + TempLengthSpeicher - Last < 0)
                                    Last = Laenge + TempLengthSpeicher - 1;

                                // When bytes are carried, the position is still within them and
                                // Last came out 0, Last is set to the block end plus the carried
                                // count so the loop can still read.
                                if (Comment && zaehler - TempLengthSpeicher <= 0 && Last == 0)
                                    Last = Laenge + TempLengthSpeicher;

                                while (zaehler < Last)
                                {
                                    if (zaehler + 4 <= TempData.ToArray().Length)
                                    {
                                        myList.Add(BitConverter.ToSingle(TempData.ToArray(), zaehler));
                                        zaehler += 4;
                                        if (Laenge - zaehler <= 0)
                                        {
                                            DataFilled = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        mySpeicher = new List<byte>(TempData);
                                        mySpeicher = mySpeicher.GetRange(zaehler, TempData.ToArray().Length - zaehler);
                                        zaehler += TempData.ToArray().Length - zaehler;
                                        break;
                                    }
                                }
                                myProperties[j].SetValue(MeasurementData[CurrentPhase], myList, null);
                                if (Comment)
                                    zaehler -= TempLengthSpeicher;

                                if ((DataFilled && myList.Count != Max) || (mySpeicher.Count == 0 && myList.Count != Max))
                                    j--;
                            }
                        }
                        //set to the next property index
                        j++;
                        //set to the next measurement data
                        if (j == myProperties.Length && CurrentPhase < MeasurementData.Count - 1)
                        {
                            // When the last property of a phase is done and more phases follow,
                            // reading continues with the first property of the next phase.
                            CurrentPhase++;
                            j = 0;
                        }
                        //saving after every PLT
                        if (j == myProperties.Length && mySpeicher.Count == 0)
                        {
                            //write data to file
                            if (Harmonic)
                            {
                                // A record is complete once the last property of the last phase is
                                // read with nothing carried. Harmonic records are written and
                                // announced unless they are leading rows whose first phase has
                                // HLTR 0.
                                if (!erstezeile || (erstezeile && ((Harmonicdaten)MeasurementData[0]).HLTR != 0))
                                {
                                    WriteMeasurementData(MeasurementData, myProperties);
                                    try
                                    {
                                        //Aufruf TimeTicker für 3-Karten-Ansicht im Analyzer
                                        List<object> TickList = new List<object>(MeasurementData.ToArray());
                                        // The copy keeps the finished objects for the posted
                                        // handler, which runs later on the captured context while
                                        // MeasurementData is cleared and refilled.
                                        syncContext.Post((e) =>
                                        {
                                            RaiseTimeTickEvent(TickList, 0, 0, false);                                            
                                        },
                                        TickList);
                                    }
                                    catch (ObjectDisposedException)
                                    {
                                        //OK - SyncContext wurde beendet    
                                    }
                                    catch
                                    {
                                        throw;
                                    }
                                }
                                // The copied list holds the finished objects, and the working list
                                // receives new objects, so later chunks do not change stored
                                // records.
                                List.Add(new List<object>(MeasurementData));

                                CurrentPhase = 0;
                                MeasurementData.Clear();
                                for (int i = 0; i < Phase; i++)
                                    MeasurementData.Add(new Harmonicdaten());
                            }
                            else
                            {
                                // A skip flag applies to one record: that record is not written or
                                // announced, but it is still added to List.
                                if (skip != true)
                                {
                                    WriteMeasurementData(MeasurementData, myProperties);
                                    try
                                    {
                                        //Aufruf TimeTicker für 3-Karten-Ansicht im Analyzer
                                        List<object> TickList = new List<object>(MeasurementData.ToArray());
                                        // MeasurementFlickerParameter must be set on this path.
                                        // With Annex B2 the tick carries the operational time
                                        // including cool-down and the cool-down time; otherwise
                                        // both are 0.
                                        if (MeasurementFlickerParameter.UseAnnexB2)
                                            syncContext.Post((e) => RaiseTimeTickEvent(TickList, 
                                                MeasurementFlickerParameter.OperationalTimeInclCoolDownTime,
                                                MeasurementFlickerParameter.CoolDownTime,
                                                MeasurementFlickerParameter.UseAnnexB2)
                                                , null);
                                        else
                                            syncContext.Post((e) => RaiseTimeTickEvent(TickList, 0, 0, MeasurementFlickerParameter.UseAnnexB2), null);
                                    }
                                    catch (ObjectDisposedException)
                                    {
                                        //OK - SyncContext wurde beendet 
                                    }
                                    catch
                                    {
                                        throw;
                                    }
                                }
                                else
                                    skip = false;

                                List.Add(new List<object>(MeasurementData));
                                                                
                                CurrentPhase = 0;
                                MeasurementData.Clear();
                                for (int i = 0; i < Phase; i++)
                                    MeasurementData.Add(new Flickerdaten());
                            }

                            // Stop is acted on only at a record boundary, so the record holding
                            // the stop value is stored first. TimeOut is posted through the
                            // captured context.
                            if (Stop)
                            {
                                StopMeasurement = true;
                                syncContext.Post((e) => RaiseTimeOutEvent(null, null), null);
                            }

                            // Resetting to the first property with DataFilled true and
                            // MetadataFinished false makes the next '#' begin a fresh block
                            // header. In a harmonic chunk whose only remaining byte is a line
                            // feed, that byte is skipped.
                            j = 0;
                            DataFilled = true;
                            MetadataFinished = false;
                            //border case harmonic
                            if (MeasurementData[0].GetType() == typeof(Harmonicdaten))
                                if (Data.Length == zaehler + 1 && Data[zaehler] == 0x0a)
                                    zaehler += 1;

                        }
                    }
                    //if there is a line feed at the end, skip it. 
                    if ((Data.Length == zaehler && Data[zaehler - 1] == 0x0a) || (Data.Length == zaehler + 1 && Data[zaehler] == 0x0a))
                    {
                        // A line feed at or just before the chunk end, after a completed block, is
                        // consumed and check is set, so the next call can account for the header
                        // at the start of the next chunk.
                        if (Laenge - zaehler <= 0)
                        {
                            check = true;
                            zaehler += 1;
                        }
                    }
                    // Within a block that ends less than two bytes ahead, a line feed followed by
                    // '#' is skipped so the next pass starts on the header.
                    if (Data.Length > zaehler + 1)
                        if (Data[zaehler] == 10 && Data[zaehler + 1] == 35)
                            if ((Laenge - zaehler) < 2)
                                zaehler++;

                }
            }
            catch (Exception e)
            {

                // Any failure, including bad header digits or a missing context, becomes a
                // WarningException with the original message appended. The finally block then
                // raises TimeOut directly, not through the context.
                ThereWasAnException = true;
                throw new WarningException("Incorrect data! Measurement will be stopped!" + e.Message);
            }
            finally
            {
                //stop any pending events
                if (ThereWasAnException && TimeOut != null)
                    TimeOut(null, EventArgs.Empty);
            }
            return StopMeasurement;
        }

        /// <summary>
        /// writing the header and datas into a file
        /// </summary>
        /// <param name="Data">List of datastructures</param>
        /// <param name="myProperties">properties of the datastructure</param>
        private static void WriteMeasurementData(List<object> Data, PropertyInfo[] myProperties)
        {
            // One call writes one record: an optional header line, then a single line with every
            // phase's values one after another, each preceded by ';'.
            StringBuilder strHeader = new StringBuilder();
            string STR_DatenFile;
            STR_DatenFile = MeasFileName;

            // Without a file name a fixed fallback path is used. The default folder from Globals
            // is created if it is missing, whichever file is written.
            if (string.IsNullOrEmpty(STR_DatenFile))
                STR_DatenFile = @"C:\Dokumente und Einstellungen\messplatz.user\Desktop\Erg.txt";
            if (!System.IO.Directory.Exists(Globals.Globals.GetDefaultPath()))
                System.IO.Directory.CreateDirectory(Globals.Globals.GetDefaultPath());

            // The invariant culture always writes '.' as the decimal separator, so the columns do
            // not depend on the system locale.
            CultureInfo MyCultureInfo = CultureInfo.InvariantCulture;
            // The file is opened in append mode, so each record adds lines to the existing file.
            StreamWriter myStreamWriter = new StreamWriter(STR_DatenFile, true, System.Text.Encoding.UTF8);
            StringBuilder strPhasenspalte = new StringBuilder();
            StringBuilder strMessdaten = new StringBuilder();
            //Durchlaufe Messungen
            for (int i = 0; i < Data.Count; i++)
            {
                foreach (PropertyInfo Prop in myProperties)
                {
                    // Lists give one column per element and scalars give one column each. Column
                    // names are collected alongside while a header is still due.
                    if (Prop.PropertyType == typeof(List<int>))
                    {
                        List<int> temp = (List<int>)Prop.GetValue(Data[i], null);
                        foreach (int value in temp)
                        {
                            strMessdaten.Append(";" + value.ToString(MyCultureInfo));
                            if (CreateHarmonicHeader == true || CreateFlickerHeader == true)
                                strPhasenspalte.Append(";" + Prop.Name);
                        }
                    }
                    else if (Prop.PropertyType == typeof(List<float>))
                    {
                        List<float> temp = (List<float>)Prop.GetValue(Data[i], null);
                        foreach (float value in temp)
                        {
                            strMessdaten.Append(";" + value.ToString(MyCultureInfo));
                            if (CreateHarmonicHeader == true || CreateFlickerHeader == true)
                                strPhasenspalte.Append(";" + Prop.Name);
                        }
                    }
                    else if (Prop.PropertyType == typeof(int))
                    {
                        int value = (int)Prop.GetValue(Data[i], null);
                        strMessdaten.Append(";" + value.ToString(MyCultureInfo));
                        if (CreateHarmonicHeader == true || CreateFlickerHeader == true)
                            strPhasenspalte.Append(";" + Prop.Name);
                    }
                    else if (Prop.PropertyType == typeof(float))
                    {
                        float value = (float)Prop.GetValue(Data[i], null);
                        strMessdaten.Append(";" + value.ToString(MyCultureInfo));
                        if (CreateHarmonicHeader == true || CreateFlickerHeader == true)
                            strPhasenspalte.Append(";" + Prop.Name);
                    }
                }
                // Both flags are cleared after the first phase object, so the names come from
                // phase 0 only. They are repeated once per phase to match the data columns: 3
                // phases with 50 columns each give 150 names after the header text.
                if (CreateHarmonicHeader == true || CreateFlickerHeader == true)
                {
                    Header Header = new Header();
                    // A true harmonic flag selects the harmonic header text; otherwise the flicker
                    // text is used. Both flags are cleared together.
                    if (CreateHarmonicHeader)
                        strHeader.Append(Header.CreateHarmonicHeader(BasisParameter, OscilloscopeFileNames, MeasurementFlickerParameter, MeasurementHarmonicParameter, LogFields));
                    else
                        strHeader.Append(Header.CreateFlickerHeader(BasisParameter, OscilloscopeFileNames, MeasurementFlickerParameter, MeasurementHarmonicParameter, LogFields));

                    for (int k = 0; k < Data.Count; k++)
                        strHeader.Append(strPhasenspalte.ToString());
                    myStreamWriter.WriteLine(strHeader.ToString());
                }
                CreateHarmonicHeader = false;
                CreateFlickerHeader = false;
            }
            myStreamWriter.WriteLine(strMessdaten.ToString());
            myStreamWriter.Close();
        }
    }
}
