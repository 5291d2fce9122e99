/*
 * Device subtype holding hardware details, product type and an auth token for an iCloud device,
 * with a flag that marks the token as expired.
 */
using System;

namespace BackupExtractor.UI.Data
{
    public class iCloudDevice : Device
    {
        public string Class { get; set; }
        public String HardwareModel { get; set; }
        public String HardwareSerial { get; set; }
        public String iCloudAuthToken { get; set; }
        public String iCloudDeviceSerial { get; set; }
        public String ProductType { get; set; }
        public bool TokenExpired { get; set; }
    }

}
