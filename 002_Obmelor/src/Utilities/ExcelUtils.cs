using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using Obmelor.IO;
using Obmelor.Properties;
using Obmelor.Utilities;

namespace Obmelor.Utilities
{
    /// <summary>
    /// Spreadsheet (xlsx) import and export of configuration entries: one row an entry, with the
    /// columns Name, Value and Description under a header row
    /// </summary>
    public static class ExcelUtils
    {
        public static ExcelTemplate CreateUserClipsTemplate(string fileName)
        {
            return new ExcelTemplate(fileName, Resources.UserClips);
        }

        public static ExcelTemplate CreateExtendedPinCodesTemplate(string fileName)
        {
            return new ExcelTemplate(fileName, Resources.PinAccessCodes);
        }

        public static ExcelTemplate CreateIntercomGroupTemplate(string fileName)
        {
            return new ExcelTemplate(fileName, Resources.Intercom);
        }

        public static ExcelTemplate CreatePinCodesTemplate(string fileName, bool adminNotification)
        {
            return new ExcelTemplate(fileName, Resources.PinCode);
        }
    }
}

namespace Obmelor.IO
{
    /// <summary>
    /// One spreadsheet file of configuration entries
    /// </summary>
    public class ExcelTemplate
    {
        private static readonly string[] Header = { "Name", "Value", "Description" };
        private readonly string _fileName;
        private readonly string _sheetName;

        public ExcelTemplate(string fileName, string sheetName)
        {
            _fileName = fileName;
            _sheetName = sheetName;
        }

        /// <summary>
        /// The entries of the file; an empty list, after a message, when the file can't be read or
        /// isn't made of such rows
        /// </summary>
        public IList<ConfigurationData> LoadParametersFromFile(params object[] args)
        {
            var result = new List<ConfigurationData>();
            try
            {
                using (var package = new ExcelPackage(new FileInfo(_fileName)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.FirstOrDefault();
                    if (sheet == null || sheet.Dimension == null || Enumerable.Range(1, 3).Any(x => sheet.Cells[1, x].Text != Header[x - 1]))
                    {
                        MessageBoxHelper.ShowError(Resources.FileIsNotCorrectlyStructured);
                        return result;
                    }
                    for (int row = 2; row <= sheet.Dimension.End.Row; row++)
                    {
                        if (sheet.Cells[row, 1].Text.Length > 0)
                        {
                            result.Add(new SimpleConfigurationData { Name = sheet.Cells[row, 1].Text, Value = sheet.Cells[row, 2].Text, Description = sheet.Cells[row, 3].Text });
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageBoxHelper.ShowError(Resources.CsvImportError);
            }
            return result;
        }

        /// <summary>
        /// Writes the entries of the items: an item that is an entry, or the entries that an item's
        /// properties hold
        /// </summary>
        public void SaveParametersToFile<T>(IEnumerable<T> items)
        {
            var entries = new List<ConfigurationData>();
            foreach (T item in items)
            {
                if (item is ConfigurationData)
                {
                    entries.Add(item as ConfigurationData);
                }
                else
                {
                    entries.AddRange(typeof(T).GetProperties().Where(x => typeof(ConfigurationData).IsAssignableFrom(x.PropertyType))
                        .Select(x => x.GetValue(item) as ConfigurationData).Where(x => x != null));
                }
            }

            File.Delete(_fileName);
            using (var package = new ExcelPackage(new FileInfo(_fileName)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add(_sheetName);
                for (int column = 1; column <= 3; column++)
                {
                    sheet.Cells[1, column].Value = Header[column - 1];
                }
                int row = 2;
                foreach (ConfigurationData entry in entries.Distinct())
                {
                    sheet.Cells[row, 1].Value = entry.Name;
                    sheet.Cells[row, 2].Value = entry.Value;
                    sheet.Cells[row, 3].Value = entry.Description;
                    row++;
                }
                package.Save();
            }
        }
    }
}
