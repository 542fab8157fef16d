/*
 * Reads and writes configuration entries as xlsx sheets through OfficeOpenXml. The factory methods
 * fit one ExcelTemplate to each kind of table by choosing its sheet name, the entry type to
 * create, its column count and a name prefix. Loading checks the header row of the first worksheet
 * and turns each row that has a name into an entry. It then rejects the whole file if any name
 * lacks the prefix. Saving replaces the file with a header row and one row for each distinct
 * entry. The entry's runtime type decides what columns 4 to 6 hold.
 */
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
    /// columns Name, Value and Description under a header row, then those of the entries' kind:
    /// Flag (a PIN code's notification or an extended entry's flag), Outputs and Modules
    /// </summary>
    public static class ExcelUtils
    {
        public static ExcelTemplate CreateUserClipsTemplate(string fileName)
        {
            // Three columns, and every name must start with "CLP".
            return new ExcelTemplate(fileName, Resources.UserClips, () => new SimpleConfigurationData(), 3, "CLP");
        }

        public static ExcelTemplate CreateExtendedUserClipsTemplate(string fileName)
        {
            // Six columns with Flag, Outputs and Modules. The empty prefix matches every name, so
            // names aren't checked.
            return new ExcelTemplate(fileName, Resources.UserClips, () => new ExtendedValuesConfigurationData(), 6);
        }

        public static ExcelTemplate CreateExtendedPinCodesTemplate(string fileName)
        {
            return new ExcelTemplate(fileName, Resources.PinAccessCodes, () => new ExtendedValuesConfigurationData(), 6);
        }

        public static ExcelTemplate CreateIntercomGroupTemplate(string fileName)
        {
            // Three columns, and every name must start with "KP".
            return new ExcelTemplate(fileName, Resources.Intercom, () => new SimpleConfigurationData(), 3, "KP");
        }

        public static ExcelTemplate CreatePinCodesTemplate(string fileName, bool adminNotification)
        {
            // The Flag column holds the notification only when adminNotification is set. With
            // three columns the loader needs the fourth header cell to be empty, and saving leaves
            // column 4 blank.
            return new ExcelTemplate(fileName, Resources.PinCode, () => new PinCodeData(), adminNotification ? 4 : 3);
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
        /// <summary>
        /// Index i is the title of column i + 1, so this order fixes where each field is read and
        /// written.
        /// </summary>
        private static readonly string[] Header = { "Name", "Value", "Description", "Flag", "Outputs", "Modules" };
        private readonly string _fileName;
        private readonly string _sheetName;
        private readonly Func<ConfigurationData> _newEntry;
        /// <summary>
        /// How many Header titles are written and checked, from 3 to 6.
        /// </summary>
        private readonly int _columns;
        /// <summary>
        /// An empty prefix matches every name.
        /// </summary>
        private readonly string _rowPrefix;

        /// <summary>
        /// The rows are read as entries that newEntry makes, in the first columns of Header; each
        /// row's name starts with rowPrefix
        /// </summary>
        public ExcelTemplate(string fileName, string sheetName, Func<ConfigurationData> newEntry, int columns, string rowPrefix = "")
        {
            _fileName = fileName;
            _sheetName = sheetName;
            _newEntry = newEntry;
            _columns = columns;
            _rowPrefix = rowPrefix;
        }

        /// <summary>
        /// The entries of the file; an empty list, after a message, when the file can't be read or
        /// has other columns or rows than the template's (another tab's file)
        /// </summary>
        public IList<ConfigurationData> LoadParametersFromFile(params object[] args)
        {
            var result = new List<ConfigurationData>();
            try
            {
                using (var package = new ExcelPackage(new FileInfo(_fileName)))
                {
                    ExcelWorksheet sheet = package.Workbook.Worksheets.FirstOrDefault();
                    // Columns 1 to _columns must match Header exactly, and the next one must be
                    // empty. For _columns = 3, A1 to C1 must read Name, Value, Description and D1
                    // must be blank, so a six-column file is refused. A null Dimension means the
                    // sheet is empty.
                    if (sheet == null || sheet.Dimension == null || Enumerable.Range(1, _columns + 1).Any(x => sheet.Cells[1, x].Text != (x <= _columns ? Header[x - 1] : "")))
                    {
                        MessageBoxHelper.ShowError(Resources.FileIsNotCorrectlyStructured);
                        return result;
                    }
                    // Row 1 is the header, and Dimension.End.Row is the last used row.
                    for (int row = 2; row <= sheet.Dimension.End.Row; row++)
                    {
                        // Rows without a name are skipped, so blank lines between entries create
                        // no entries.
                        if (sheet.Cells[row, 1].Text.Length > 0)
                        {
                            ConfigurationData entry = _newEntry();
                            entry.Name = sheet.Cells[row, 1].Text;
                            entry.Value = sheet.Cells[row, 2].Text;
                            entry.Description = sheet.Cells[row, 3].Text;
                            // Column 4 means a notification for PIN code entries and a flag for
                            // extended ones. Simple entries ignore columns 4 to 6.
                            var pinCode = entry as PinCodeData;
                            if (pinCode != null)
                            {
                                pinCode.NotificationEnabled = sheet.Cells[row, 4].Text;
                            }
                            var extended = entry as ExtendedValuesConfigurationData;
                            if (extended != null)
                            {
                                extended.ModuleFlag = sheet.Cells[row, 4].Text;
                                extended.BaseModuleAppendix = sheet.Cells[row, 5].Text;
                                extended.ExtendedModulesAppendix = sheet.Cells[row, 6].Text;
                            }
                            result.Add(entry);
                        }
                    }
                    // This check runs after all rows are read, so one bad name empties the whole
                    // list. With the prefix "KP", the names "KP1" and "CLP2" give an empty result.
                    if (result.Any(x => !x.Name.StartsWith(_rowPrefix)))
                    {
                        MessageBoxHelper.ShowError(Resources.FileIsNotCorrectlyStructured);
                        result.Clear();
                    }
                }
            }
            catch (Exception)
            {
                // A failure to open or read the package ends here with the import error message.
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
                // Items that are entries go in directly. For other items, every property of the
                // declared type T whose type is ConfigurationData or derived from it supplies its
                // non-null value.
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

            // Deleting first makes the package start a new workbook; otherwise it would load the
            // old file, which may already hold a sheet of this name.
            File.Delete(_fileName);
            using (var package = new ExcelPackage(new FileInfo(_fileName)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets.Add(_sheetName);
                for (int column = 1; column <= _columns; column++)
                {
                    sheet.Cells[1, column].Value = Header[column - 1];
                }
                int row = 2;
                // Distinct uses the entries' equality, so an entry reached through two items is
                // written once.
                foreach (ConfigurationData entry in entries.Distinct())
                {
                    sheet.Cells[row, 1].Value = entry.Name;
                    sheet.Cells[row, 2].Value = entry.Value;
                    sheet.Cells[row, 3].Value = entry.Description;
                    var pinCode = entry as PinCodeData;
                    // The notification is written only when the template has the Flag column.
                    if (pinCode != null && _columns > 3)
                    {
                        sheet.Cells[row, 4].Value = pinCode.NotificationEnabled;
                    }
                    var extended = entry as ExtendedValuesConfigurationData;
                    // Extended entries always fill columns 4 to 6, and the templates that create
                    // them use six columns.
                    if (extended != null)
                    {
                        sheet.Cells[row, 4].Value = extended.ModuleFlag;
                        sheet.Cells[row, 5].Value = extended.BaseModuleAppendix;
                        sheet.Cells[row, 6].Value = extended.ExtendedModulesAppendix;
                    }
                    row++;
                }
                package.Save();
            }
        }
    }
}
