/*
 * Two serializable classes of public fields that carry state without logic: SerializerClass groups
 * string-keyed MemoryStream maps, a string map and a DataTable; AppSettings holds flags, limits
 * and a window Size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace ValdeZa
{
	[Serializable]
	public class SerializerClass
	{
		/// <summary>
		/// No field has an initializer, so each dictionary and the table stay null until assigned.
		/// </summary>
		public Dictionary<string, MemoryStream> logserialize;
		public Dictionary<string, MemoryStream> dmmserialize;
		public Dictionary<string, MemoryStream> heatserialize;
        public Dictionary<string, MemoryStream> powserialize;
		public Dictionary<string, string> mediumselected;
		public DataTable listofmediums;
	}

	[Serializable]
	public class AppSettings
	{
		public bool AutoSave;
		public bool EmergencyStop;
        public bool ovCurrProtection;
        public double currLimit;
        public int AutoSaveTimeout;
		public bool MinimizeOnClose;
		public bool MeasurementsBarVisible;
		public bool CheckForUpdates;
		public bool FirstRun;
		/// <summary>
		/// Size is a struct, so it defaults to zero width and height rather than null.
		/// </summary>
		public Size LastFormSize;
	}
}
