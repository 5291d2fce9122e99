/*
 * Gives a ContactCard one contact's full name, phones by kind and emails, read from a Contact once
 * when the view model is built.
 */
using System.Collections.Generic;
using BackupExtractor.UI.Data;

namespace BackupExtractor.UI.ViewModels
{
    /// <summary>
    /// What a ContactCard shows of one contact.
    /// </summary>
    public class ContactVM
    {
        public string FullName { get; }
        public IEnumerable<string> HomePhones { get; }
        public IEnumerable<string> MobilePhones { get; }
        public IEnumerable<string> OfficePhones { get; }
        public IEnumerable<string> Emails { get; }

        /// <summary>
        /// Values arrive already normalised by Contact, as ContactTests shows, so nothing is
        /// reformatted here.
        /// </summary>
        public ContactVM(Contact contact)
        {
            FullName = contact.FullName;
            HomePhones = contact.HomePhones;
            MobilePhones = contact.MobilePhones;
            OfficePhones = contact.OfficePhones;
            Emails = contact.Emails;
        }
    }
}
