using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Obmelor.Utilities
{
    /// <summary>
    /// History of the remote phone numbers, kept in an XML file of the user's application data
    /// </summary>
    public static class PhoneLister
    {
        public static string FileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Obmelor", "PhoneList.xml");

        public static bool FileExists
        {
            get { return File.Exists(FileName); }
        }

        public static IEnumerable<string> PhoneNumberList
        {
            get
            {
                if (!FileExists)
                {
                    return new string[0];
                }
                return XDocument.Load(FileName).Root.Elements("Phone").Select(x => x.Value).ToList();
            }
        }

        public static void Delete()
        {
            File.Delete(FileName);
        }

        /// <summary>
        /// Adds the number to the history unless it is there already
        /// </summary>
        public static void SaveXml(string phoneNumber)
        {
            List<string> numbers = PhoneNumberList.ToList();
            if (numbers.Contains(phoneNumber))
            {
                return;
            }
            numbers.Add(phoneNumber);
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            new XDocument(new XElement("PhoneList", numbers.Select(x => new XElement("Phone", x)))).Save(FileName);
        }
    }
}
