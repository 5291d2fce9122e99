/*
 * Holds one contact's name parts plus separate lists of home, mobile and office phones and emails.
 * The lists are private and exposed as IEnumerable, and the Add methods normalize each value and
 * skip blank or duplicate input before storing it. FullName is built from FirstName and LastName
 * on its first read and then cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackupExtractor.UI.Data
{
    public class Contact
    {
        private readonly IList<string> _homePhones;
        private readonly IList<string> _mobilePhones;
        private readonly IList<string> _officePhones;
        private readonly IList<string> _emails;
        private string _fullName;

        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }

        public string FullName
        {
            get
            {
                // Computed once and kept in _fullName, so later changes to FirstName or LastName
                // are not reflected; the fallback "None" is non-empty and is cached as well.
                if (String.IsNullOrEmpty(_fullName))
                {
                    if (String.IsNullOrEmpty(FirstName))
                    {
                        _fullName = String.IsNullOrEmpty(LastName) ? "None" : LastName;
                    }
                    else
                    {
                        // FirstName "Ann" with no LastName gives "Ann", and with LastName "Lee"
                        // gives "Ann Lee"; with neither part the branch above gives "None".
                        _fullName = FirstName + (String.IsNullOrEmpty(LastName) ? String.Empty : " " + LastName);
                    }
                }
                return _fullName;
            }
        }

        public IEnumerable<string> HomePhones{get{return _homePhones;}}
        public IEnumerable<string> MobilePhones{get{return _mobilePhones;}}
        public IEnumerable<string> OfficePhones{get{return _officePhones;}}
        public IEnumerable<string> Emails{get{return _emails;}}

         public Contact()
         {
             _homePhones = new List<string>();
             _mobilePhones = new List<string>();
             _officePhones = new List<string>();
             _emails = new List<string>();
         }

        public String AddHomePhone(string phone)
        {
            return AddPhone(phone, _homePhones);
        }

         public String AddMobilePhone(string phone)
         {
             return AddPhone(phone, _mobilePhones);
         }

         public String AddOfficePhone(string phone)
         {
             return AddPhone(phone, _officePhones);
         }

         /// <summary>
         /// Returns the normalized number when it is added, or null when the input is blank or
         /// already in this list. Each list is checked on its own, so one number can be both a home
         /// and a mobile phone.
         /// </summary>
         private static String AddPhone(string phone, IList<string> phones )
        {
            if (String.IsNullOrWhiteSpace(phone))
                return null;

            // Trims the ends, then removes every space and hyphen, so " 555-12 34 " becomes
            // "5551234"; the duplicate check compares this normalized form.
            phone = phone.Trim().Replace(" ", string.Empty).Replace("-", string.Empty);

            if(phones.Contains(phone))
                return null;

            phones.Add(phone);
            return phone;
        }

        public void AddEmail(string email)
        {
            if (String.IsNullOrWhiteSpace(email))
                return;

            email = email.ToLower().Trim();

            if (_emails.Contains(email))
                return;

            _emails.Add(email);
        }
    }
}
