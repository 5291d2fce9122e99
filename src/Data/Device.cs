/*
 * Base entity for a backup source device, extended by the iCloud and iTunes device types; the
 * virtual Child property lets Entity Framework load it lazily.
 */
using System;

namespace BackupExtractor.UI.Data
{
    public class Device
    {
        public int Id { get; set; }
        public string ExternalDeviceId { get; set; }
        public String Serial { get; set; }
        public String Name { get; set; }
        public String OS { get; set; }
        public virtual Child Child { get; set; }
    }

}
