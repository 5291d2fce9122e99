/*
 * Entity for a user account: name, email, two external identifiers and an optional last login
 * date.
 */
using System;

namespace BackupExtractor.UI.Data
{
    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public string FamilyId { get; set; }
        public string UserId { get; set; }
    }
}
