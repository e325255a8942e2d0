using System;
using System.Collections.Generic;
using System.IO;

namespace ValdeZa
{
    /// <summary>
    /// Marked serializable so the three logs can be written with a binary formatter; every field
    /// must stay serializable.
    /// </summary>
    [Serializable]
    public class SerializerClass
    {
        public Dictionary<string, MemoryStream> logserialize;
        public Dictionary<string, MemoryStream> dmmserialize;
        public Dictionary<string, MemoryStream> heatserialize;
    }
}
