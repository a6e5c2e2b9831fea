using System;
using System.IO;
using System.Xml.Linq;

namespace Lordator.XNAEngine
{
    public static class XMLLoader
    {
        /// <summary>
        /// Loads a data file of the program, named relative to the program's folder (e.g. "Data/Scenes.xml").
        /// </summary>
        public static XDocument LoadDocument(string fileName)
        {
            return XDocument.Load(Path.Combine(AppContext.BaseDirectory, fileName));
        }
    }
}
