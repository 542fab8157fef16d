/*
 * Tests how each kind of ConfigurationData entry picks its own value out of a device answer of
 * ";NAME=value;" pairs and builds the command sent back. It also checks the XML round trip of a
 * ConfigurationFile. Most answers include a neighbouring key with a longer or similar name, such
 * as TN10 beside TN1, to prove that an entry matches only its own key. Tests that change the
 * static RemoteMode flag restore it in finally.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Obmelor.Tests
{
    public class ConfigurationDataTests
    {
        public ConfigurationDataTests()
        {
            // RemoteMode is static and decides whether a missing entry clears or keeps its value;
            // xUnit runs this constructor before each test, so no setting leaks from one test to
            // the next.
            DeviceConfiguration.RemoteMode = false;
        }

        [Fact]
        public void Simple_ReadsOwnEntryAndWritesNameValue()
        {
            var data = new SimpleConfigurationData { Name = "TN1" };
            // TN10 comes before TN1 in the answer; the read must take the text after ";TN1=" and
            // not the value of the longer TN10 key.
            data.ParseConfigurationData(";MIC=15;TN10=999;TN1=+38640111222;LOT=60;");
            Assert.Equal("+38640111222", data.Value);

            var command = data.GetCommand();
            // The command is the name, "=", the value and a closing ";".
            Assert.Equal("TN1=+38640111222;", command.Command);
            Assert.False(command.SendAlone);
            Assert.False(command.SendLast);

            // Names holding one of the send-last keys, such as LN1, go after the rest.
            var line = new SimpleConfigurationData { Name = "LN1", Value = "12" };
            Assert.Equal("LN1=12;", line.GetCommand().Command);
            Assert.True(line.GetCommand().SendLast);
        }

        [Fact]
        public void Tn10_IsReadAndWrittenAsTn0()
        {
            // The answer holds both TN10 and TN0; an entry named TN10 must take TN0's value, while
            // 999 belongs to the real TN10 key.
            const string answer = ";TN1=+38640111222;TN10=999;TN0=+38640999000;";

            var simple = new SimpleConfigurationData { Name = "TN10" };
            simple.ParseConfigurationData(answer);
            Assert.Equal("+38640999000", simple.Value);
            Assert.Equal("TN0=+38640999000;", simple.GetCommand().Command);

            // Spaces and dashes are stripped when writing, so "+386 40 999-000" is sent as
            // +38640999000 under TN0.
            var phone = new PhoneNumberConfigurationData { Name = "TN10", Value = "+386 40 999-000" };
            Assert.Equal("TN0=+38640999000;", phone.GetCommand().Command);

            var admin = new ZeusAdminNumberConfigurationData { Name = "TN10" };
            // The suffix is the text between ";TN0" and "=", here "B"; TN1A is skipped because the
            // search starts from ";TN0".
            admin.ParseConfigurationData(";TN1A=+38640111222;TN0B=+38640999000;");
            Assert.Equal("B", admin.NameSuffix);
            Assert.Equal("+38640999000", admin.Value);
            // The suffix is written back between the name and "=".
            Assert.Equal("TN0B=+38640999000;", admin.GetCommand().Command);
        }

        [Fact]
        public void PhoneNumber_KeepsOnlyZDigitsAndPlus()
        {
            // Brackets, spaces and dashes drop out, while Z and + stay: the result is
            // +38640111222Z.
            var data = new PhoneNumberConfigurationData { Name = "UDC", Value = "+386 (40) 111-222 Z" };
            Assert.Equal("UDC=+38640111222Z;", data.GetCommand().Command);
        }

        [Fact]
        public void MissingEntry_LocalModeClears_RemoteModeKeeps()
        {
            // An answer that holds none of the six entries built below.
            const string answer = ";MIC=15;LOT=60;";
            try
            {
                // Each entry is built with a known value and suffix, then read against the same
                // answer, first with RemoteMode on and then off.
                foreach (bool remote in new[] { true, false })
                {
                    DeviceConfiguration.RemoteMode = remote;

                    var simple = new SimpleConfigurationData { Name = "SPK", Value = "10" };
                    var input = new InputsConfigurationData { Name = "IN1", Value = "LOW", NumberValue = "3" };
                    var output = new OutputModeConfigurationData { Name = "OUT1", NameSuffix = "A", Value = "2" };
                    var prepay = new PrepaySuffixConfigurationData { Name = "CREF", NameSuffix = "X", Value = "1" };
                    var admin = new ZeusAdminNumberConfigurationData { Name = "TN2", NameSuffix = "A", Value = "+386" };
                    var pin = new ExtendedValuesConfigurationData
                    {
                        Name = "PIN1", Value = "1234", BaseModuleAppendix = "1", ExtendedModulesAppendix = "A1", ModuleFlag = "3"
                    };
                    // Parsing happens once per mode on fresh objects, so the two branches do not
                    // affect each other.
                    foreach (ConfigurationData data in new ConfigurationData[] { simple, input, output, prepay, admin, pin })
                        data.ParseConfigurationData(answer);

                    if (remote)
                    {
                        // In remote mode every entry keeps its earlier value, number and suffix,
                        // so each command equals what was set before the read.
                        Assert.Equal("SPK=10;", simple.GetCommand().Command);
                        Assert.Equal("IN1LOW=3;", input.GetCommand().Command);
                        Assert.Equal("OUT1A=2;", output.GetCommand().Command);
                        Assert.Equal("CREFX=1;", prepay.GetCommand().Command);
                        Assert.Equal("TN2A=+386;", admin.GetCommand().Command);
                        Assert.Equal("PIN1=1234,1A1,3;", pin.GetCommand().Command);
                    }
                    else
                    {
                        // In local mode a missing entry empties its value and, for suffixed kinds,
                        // its suffix: for example, OUT1A=2 becomes OUT1=.
                        Assert.Equal("SPK=;", simple.GetCommand().Command);
                        Assert.Equal("", input.NumberValue);
                        Assert.Equal("IN1=;", input.GetCommand().Command);
                        Assert.Equal("OUT1=;", output.GetCommand().Command);
                        Assert.Equal("CREF=;", prepay.GetCommand().Command);
                        Assert.Equal("TN2=;", admin.GetCommand().Command);
                        // The PIN entry falls back to 0 in each of its three parts instead of to
                        // empty text.
                        Assert.Equal("PIN1=0,0,0;", pin.GetCommand().Command);
                    }
                }
            }
            finally
            {
                // Restores the static flag even when an assertion inside the loop fails.
                DeviceConfiguration.RemoteMode = false;
            }
        }

        [Fact]
        public void Inputs_ReadsTextAndNumberAndWritesThemJoined()
        {
            var data = new InputsConfigurationData { Name = "IN1" };
            // IN1LOW=3 is split into text and number: LOW is the part between the name and "=",
            // and 3 is the part after it.
            data.ParseConfigurationData(";MIC=15;IN1LOW=3;LOT=60;");
            Assert.Equal("LOW", data.Value);
            Assert.Equal("3", data.NumberValue);
            Assert.Equal("IN1LOW=3;", data.GetCommand().Command);

            // With no number the command falls back to 1: IN1LOW=1.
            data.NumberValue = null;
            Assert.Equal("IN1LOW=1;", data.GetCommand().Command);
        }

        [Fact]
        public void Inputs_EmptyEntry_DoesNotTakeTheNumberOfTheNextEntry()
        {
            // The device answers ";IN1=;" after the program wrote an empty input.
            var data = new InputsConfigurationData { Name = "IN1" };
            // The empty value must end at the first ";", so the 60 of LOT is not taken as the
            // number.
            data.ParseConfigurationData(";IN1=;LOT=60;");
            Assert.Equal("", data.Value);
            Assert.Equal("", data.NumberValue);
        }

        [Fact]
        public void SuffixedEntries_ReadSuffixAndValue()
        {
            // One-letter suffixes follow the names: A after OUT1 and X after CTIM.
            const string answer = ";MIC=15;OUT1A=2;CTIMX=7;LOT=60;";

            var output = new OutputModeConfigurationData { Name = "OUT1" };
            output.ParseConfigurationData(answer);
            Assert.Equal("A", output.NameSuffix);
            Assert.Equal("OUT1A=2;", output.GetCommand().Command);

            var prepay = new PrepaySuffixConfigurationData { Name = "CTIM" };
            prepay.ParseConfigurationData(answer);
            Assert.Equal("X", prepay.NameSuffix);
            Assert.Equal("7", prepay.Value);
            Assert.Equal("CTIMX=7;", prepay.GetCommand().Command);
        }

        [Fact]
        public void Timer_PadsToTenSlotsAndWritesOnlyEnabledNonDefaultSlots()
        {
            var data = new TimerConfigurationData { Name = "T1" };
            // T10 comes first to show that only T1 is read; its two slots are padded to ten with
            // 0:00-0:00/ON.
            data.ParseConfigurationData(";T10=1:00-2:00/ON;T1=8:00-9:00/ON,10:00-11:00/OFF;LOT=60;");
            Assert.Equal(10, data.ValueSuffix.Split(',').Length);
            Assert.StartsWith("8:00-9:00/ON,10:00-11:00/OFF,0:00-0:00/ON", data.ValueSuffix);
            // After a read no slot is enabled, so the command carries an empty value.
            Assert.Equal("T1=;", data.GetCommand().Command);

            for (int i = 0; i < data.TimerEnabled.Length; i++)
                data.TimerEnabled[i] = true;
            // With all slots enabled, the 0:00-0:00/ON padding is still left out, so only the two
            // read slots are sent.
            Assert.Equal("T1=8:00-9:00/ON,10:00-11:00/OFF;", data.GetCommand().Command);

            data.TimerEnabled[0] = false;
            // Disabling the first slot leaves only the second in the command.
            Assert.Equal("T1=10:00-11:00/OFF;", data.GetCommand().Command);

            // An eleventh slot from the device is not sent.
            data.ParseConfigurationData(";T1=" + string.Join(",", Enumerable.Range(1, 11).Select(h => h + ":00-" + h + ":30/ON")) + ";");
            // The last slot written is the tenth, 10:00-10:30; the device's 11:00-11:30 slot is
            // dropped.
            Assert.EndsWith(",10:00-10:30/ON;", data.GetCommand().Command);
        }

        [Fact]
        public void Timer_MissingEntry_LocalModeDropsTheOldSlots()
        {
            var data = new TimerConfigurationData { Name = "T1" };
            data.ParseConfigurationData(";T1=8:00-9:00/ON;");
            // Slot 0 is enabled so that a kept slot would show in the command.
            data.TimerEnabled[0] = true;
            try
            {
                DeviceConfiguration.RemoteMode = true;
                // In remote mode the missing T1 leaves the slots and their enabled flags as they
                // were.
                data.ParseConfigurationData(";MIC=15;");
                Assert.Equal("T1=8:00-9:00/ON;", data.GetCommand().Command);

                DeviceConfiguration.RemoteMode = false;
                // In local mode the value is emptied and the entry is written as T1=.
                data.ParseConfigurationData(";MIC=15;");
                Assert.Equal("", data.Value);
                Assert.Equal("T1=;", data.GetCommand().Command);
            }
            finally
            {
                DeviceConfiguration.RemoteMode = false;
            }
        }

        [Fact]
        public void SylatoTimer_WritesOnlyWhenEnabled_WithoutTrailingCommas()
        {
            var data = new SYLATOTimerConfigurationData { Name = "ST1" };
            // Value keeps its trailing commas as read, and nothing is written while Enabled is
            // false.
            data.ParseConfigurationData(";ST10=1;ST1=08:00,16:00,,;LOT=60;");
            Assert.Equal("08:00,16:00,,", data.Value);
            Assert.Equal("", data.GetCommand().Command);

            data.Enabled = true;
            // Once enabled, the empty trailing fields are cut off, which leaves 08:00,16:00.
            Assert.Equal("ST1=08:00,16:00;", data.GetCommand().Command);
        }

        [Fact]
        public void CommaSeparated_ReadsAfterCommaAndWritesUpperCaseAloneAndLast()
        {
            var data = new CommaSeperatedValueData { Name = "K" };
            // This kind uses "," instead of "="; K1,zz belongs to another key, so K,ab gives ab.
            data.ParseConfigurationData(";K1,zz;K,ab;LOT=60;");
            Assert.Equal("ab", data.Value);

            var command = data.GetCommand();
            // The value is upper-cased when written, and the command must be sent alone and after
            // the rest.
            Assert.Equal("K,AB;", command.Command);
            Assert.True(command.SendAlone);
            Assert.True(command.SendLast);
        }

        [Fact]
        public void LcdSettings_ReadsOwnRegisterAndWritesWr()
        {
            // Register answers have the form REG:n,VAL:...; entry 1 reads REG:1 and not REG:10,
            // and loses the space before 8.
            const string answer = ";REG:10,VAL:0,3;;REG:1,VAL:0, 8;;REG:INFO,LIF2.1 Rel.2025-11-03;";
            var data = new LcdSettingsConfigurationData { Name = "1" };
            data.ParseConfigurationData(answer);
            Assert.Equal("8", data.Value);
            // Writing uses the form NAME=WR, then the register, 0 and the value.
            Assert.Equal("NAME=WR,1,0,8;", data.GetCommand().Command);

            // The INFO register only supplies the revision and release date, and its command is
            // empty.
            var info = new LcdInfoData { Name = "INFO" };
            info.ParseConfigurationData(answer);
            Assert.Equal("2.1", info.FwRevision);
            Assert.Equal("2025-11-03", info.FwReleaseDate);
            Assert.Equal("", info.GetCommand().Command);
        }

        [Fact]
        public void ExtendedValues_ReadsValueModulesAndFlag()
        {
            var data = new ExtendedValuesConfigurationData { Name = "PIN1" };
            // In 12B2A1, the leading digits 12 become the base module part and the letter-digit
            // pairs become the extended part; the pairs come back in the order A1B2.
            data.ParseConfigurationData(";PIN10=9999,2,1;PIN1=1234,12B2A1,3;LOT=60;");
            Assert.Equal("1234", data.Value);
            Assert.Equal("12", data.BaseModuleAppendix);
            Assert.Equal("A1B2", data.ExtendedModulesAppendix);
            Assert.Equal("3", data.ModuleFlag);
            Assert.Equal("PIN1=1234,12A1B2,3;", data.GetCommand().Command);

            var clip = new ExtendedValuesConfigurationData
            {
                Name = "CLP1", Value = "+48 1", BaseModuleAppendix = "", ExtendedModulesAppendix = "", ModuleFlag = "0"
            };
            // Empty module parts are written as 0, and the space in the number is removed.
            Assert.Equal("CLP1=+481,0,0;", clip.GetCommand().Command);
        }

        [Fact]
        public void ValuesArray_ReadsListForKnownNamesAndWritesItBack()
        {
            var data = new ValuesArrayConfigurationData { Name = "SPIN1" };
            // Empty items between commas are kept, so 1,,3 gives three items.
            data.ParseConfigurationData(";SPIN10=9;SPIN1=1,,3;LOT=60;");
            Assert.Equal(new[] { "1", "", "3" }, data.ValuesArray);
            Assert.Equal("SPIN1=1,,3;", data.GetCommand().Command);

            // For a name outside the handled set, such as LOT, reading leaves ValuesArray as it
            // was.
            var other = new ValuesArrayConfigurationData { Name = "LOT", ValuesArray = new[] { "5" } };
            other.ParseConfigurationData(";LOT=60;");
            Assert.Equal(new[] { "5" }, other.ValuesArray);
        }

        [Fact]
        public void PinCode_ReadsValueAndNotificationFlag()
        {
            var data = new PinCodeData { Name = "PIN1" };
            // The text after the comma is the notification flag.
            data.ParseConfigurationData(";PIN10=9999,0;PIN1=1234,1;LOT=60;");
            Assert.Equal("1234", data.Value);
            Assert.Equal("1", data.NotificationEnabled);
            Assert.Equal("PIN1=1234,1;", data.GetCommand().Command);

            // With no flag, both the comma and the flag are left out of the command.
            data.NotificationEnabled = null;
            Assert.Equal("PIN1=1234;", data.GetCommand().Command);
        }

        [Fact]
        public void PinCodeNotif_ReadsFirstDigitOfC2fgAndWritesNotf()
        {
            var data = new PinCodeNotifParameter();
            // The value comes from the first field of C2FG, not from NOTF, and is written back
            // under NOTF.
            data.ParseConfigurationData(";NOTF=0;C2FG=1,5,3;LOT=60;");
            Assert.Equal("1", data.Value);
            Assert.Equal("NOTF=1;", data.GetCommand().Command);
        }

        [Fact]
        public void ConfigurationFile_XmlRoundTripKeepsEveryKindOfEntry()
        {
            var timer = new TimerConfigurationData { Name = "T1", ValueSuffix = "8:00-9:00/ON,10:00-11:00/OFF" };
            // Slot 1 is enabled so that the timer's command is not empty and the comparison below
            // checks real content.
            timer.TimerEnabled[1] = true;
            var items = new List<ConfigurationData>
            {
                new SimpleConfigurationData { Name = "MIC", Value = "15", Description = "Microphone" },
                new PhoneNumberConfigurationData { Name = "TN1", Value = "+386 40" },
                new InputsConfigurationData { Name = "IN1", Value = "LOW", NumberValue = "3" },
                new OutputModeConfigurationData { Name = "OUT1", NameSuffix = "A", Value = "2" },
                timer,
                new SYLATOTimerConfigurationData { Name = "ST1", Value = "08:00", Enabled = true },
                new PrepaySuffixConfigurationData { Name = "CTIM", NameSuffix = "X", Value = "7" },
                new CommaSeperatedValueData { Name = "K", Value = "ab" },
                new LcdSettingsConfigurationData { Name = "1", Value = "8" },
                new LcdInfoData { Name = "INFO", FwRevision = "2.1", FwReleaseDate = "2025-11-03" },
                new ExtendedValuesConfigurationData
                {
                    Name = "PIN1", Value = "1234", BaseModuleAppendix = "12", ExtendedModulesAppendix = "A1", ModuleFlag = "3"
                },
                new ValuesArrayConfigurationData { Name = "SPIN1", ValuesArray = new[] { "1", "", "3" } },
                new PinCodeData { Name = "PIN2", Value = "4321", NotificationEnabled = "1" },
                new PinCodeNotifParameter { Value = "1" },
                new ZeusAdminNumberConfigurationData { Name = "TN2", NameSuffix = "B", Value = "+386" },
            };

            // The list is written as ConfigurationFile.Data and read back; each element must come
            // back as its own derived type, which IsType checks below.
            var serializer = new XmlSerializer(typeof(ConfigurationFile));
            var stream = new MemoryStream();
            serializer.Serialize(stream, new ConfigurationFile { DeviceType = "SOLO KC", Data = items });
            // Rewinds so that reading starts at the beginning of what was just written.
            stream.Position = 0;
            var loaded = (ConfigurationFile)serializer.Deserialize(stream);

            Assert.Equal("SOLO KC", loaded.DeviceType);
            Assert.Equal(items.Count, loaded.Data.Count);
            for (int i = 0; i < items.Count; i++)
            {
                Assert.IsType(items[i].GetType(), loaded.Data[i]);
                Assert.Equal(items[i].Name, loaded.Data[i].Name);
                Assert.Equal(items[i].Value, loaded.Data[i].Value);
                Assert.Equal(items[i].Description, loaded.Data[i].Description);
                // Comparing commands also covers fields not checked one by one, such as suffixes,
                // numbers and enabled flags.
                Assert.Equal(items[i].GetCommand().Command, loaded.Data[i].GetCommand().Command);
            }
            // Index 9 is the LcdInfoData item; its command is empty, so its own two fields are
            // checked directly.
            var info = (LcdInfoData)loaded.Data[9];
            Assert.Equal("2.1", info.FwRevision);
            Assert.Equal("2025-11-03", info.FwReleaseDate);
        }
    }
}
