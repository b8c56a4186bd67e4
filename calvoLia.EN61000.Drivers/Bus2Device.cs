using System;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Dient als Klasse zum Senden und Empfangen von Signalen von der PC-Software an andere Geräte.
    /// </summary>
    /// <remarks>
    /// Diese Klasse dient als Vorlage für alle Geräte.
    /// Durch diese Klasse wird eine Schnittstelle geschaffen, die alle gleichbehandeln kann: den PC.
    /// </remarks>
    public abstract class Bus2Device
	{
		/// <summary>
		/// Zeitspanne bis zu einem Time Out.
		/// </summary>
		/// <remarks>
		/// Timeout von 5s auf 15s angehoben, da die Programmierung zu lange dauert.
        /// </remarks>
		public double timeoutSekunden = 15.0;
		/// <summary>
		/// Zeitspanne bis ein Reading Time Out.
		/// </summary>
		public int ReadTimeout = 2000;
		/// <summary>
		/// Zeitspanne bis ein Writing Time Out.
		/// </summary>
		public int WriteTimeout = 2000;

        #region Funktionen

        /// <summary>
        /// Erstellt ein FLAG, an der äußeren Programmoberfläche sieht man sofort, ob auf dem Bus gewartet wird.
        /// In den Tree View muss auch jedes Kommando einsortiert werden.
        /// </summary>
		public bool DataReceived;
        /// <summary>
        /// Anstehende Kommunikation.
        /// </summary>
        public bool Working;

        #region Befehle vom PC an das Gerät

        /// <summary>
        /// Clears the instrument's bus state. The subclass decides what is sent; callers use it on
        /// every device in the same way.
        /// </summary>
        public abstract void DeviceClear();

        /// <summary>
        /// Resets the instrument. Each device class decides how it maps this onto its own bus.
        /// </summary>
        public abstract void DeviceReset();

        /// <summary>
        /// Frees the bus resources held by the device. After this, no read or write may be issued
        /// on the same instance.
        /// </summary>
        public abstract void DeviceDispose();

        /// <summary>
        /// Closes the connection to the instrument. Kept apart from DeviceDispose so a device can
        /// be closed without also being released.
        /// </summary>
        public abstract void DeviceClose();

        /// <summary>
        /// Liest vom letzten empfangenen String, ohne weitere Befehl zu schicken.
        /// </summary>
        public abstract string read();
		/// <summary>
		/// Sendet einen SCPI-Befehl zum Gerät.
		/// </summary>
		/// <param name="Befehl">
		/// SCPI-Befehl, der zum Gerät gesendet wird.
		/// </param>
		public abstract string read(string Befehl);
        /// <summary>
        /// Liest die Bytes aus vom letzten empfangenen String, ohne weitere Befehl zu schicken.
        /// </summary>
        public abstract byte[] read_bytes();
        /// <summary>
        /// Sendet einen SCPI-Befehl zum Gerät und gibt die Antwort als Byte [] zurück.
        /// </summary>
        /// <param name="Befehl">
        /// SCPI-Befehl, der zum Gerät gesendet wird.
        /// </param>
        public abstract byte[] read_bytes(string Befehl);
        /// <summary>
        /// Schickt einen SCPI-Befehl zum Gerät ohne Rückgabe
        /// </summary>
        public abstract void write(string Befehl);

        /// <summary>
        /// Sendet einen SCPI-Befehl mit Rückgabe des OPC-Wertes.
        /// </summary>
        /// <param name="Befehl"></param>
        public abstract void write_opc(string Befehl);                        
        #endregion

        #region Reaktion auf Befehle vom Gerät

        /// <summary>
        /// Startet ein Event, das beim Empfang einer Nachricht vom Gerät signalisiert.
        /// </summary> 
        /// <param name="stop">
        /// Event soll gestoppt werden.
        /// </param>		                                           
        public abstract void RunEventToReadFromDevice(bool stop);

		/// <summary>
		/// Startet einen Event der auf Daten wartet, die vom Gerät zum PC geschickt werden, falls timeout of Laden der Freigabe.
		/// </summary>
		public abstract bool StartReadFromDevice();


		/// <summary>
		/// Stopt einen Event, der auf Daten wartet, die vom Gerät zum PC geschickt werden.
		/// </summary>
		/// <remarks>
		/// Veranlasst, dass auf dem Bus nicht mehr auf weitere Daten gewartet wird. Beim Stoppen von Messungen zu verwenden.
		/// </remarks>
		public abstract bool StopReadFromDevice();
		#endregion		
		#endregion		                      
	}
}
