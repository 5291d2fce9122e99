/*
 * Enumerates device kinds; its single member, iTunes, has value zero.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace BackupExtractor.UI.Data
{
    public enum DeviceTypes
    {
        iTunes = 0
    }
}
