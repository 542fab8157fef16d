/*
 * Plain data holder with no logic, carrying the configuration commands to send, a DeviceOperation
 * type, a response string, an end flag and a device-refresh switch.
 */
using System;
using System.Collections.Generic;

namespace DeviceConnector
{
    public class SendOperation
    {
        public List<ConfigurationCommand> Commands { get; set; }
        public DeviceOperation Type { get; set; }
        public string Response { get; set; }
        public string EndFlag { get; set; }
        public bool StopDeviceRefreshDuringOperation { get; set; }
    }
}
