/*
 * Checks how Contact normalises what it stores: phones keep only their digits, emails are trimmed
 * and lowercased, and the full name falls back when parts are missing; the add methods refuse
 * blanks and repeats.
 */
using BackupExtractor.UI.Data;
using Xunit;

namespace BackupExtractor.UI.Tests
{
    public class ContactTests
    {
        [Fact]
        public void ContactRecordNormalisesNamePhonesAndEmails()
        {
            var contact = new Contact { FirstName = "Ann", LastName = "Lee" };
            // Spaces and hyphens are removed, so " 555 12-34 " is stored as "5551234".
            contact.AddHomePhone(" 555 12-34 ");
            contact.AddMobilePhone("0700 111 222");
            contact.AddOfficePhone("020-7946");
            contact.AddEmail(" Ann.Lee@Example.COM ");

            // FullName joins the first and last name with one space.
            Assert.Equal("Ann Lee", contact.FullName);
            Assert.Equal(new[] { "5551234" }, contact.HomePhones);
            Assert.Equal(new[] { "0700111222" }, contact.MobilePhones);
            Assert.Equal(new[] { "0207946" }, contact.OfficePhones);
            Assert.Equal(new[] { "ann.lee@example.com" }, contact.Emails);
        }

        [Fact]
        public void FullNameFallsBackToTheNameGivenThenNone()
        {
            Assert.Equal("Ann", new Contact { FirstName = "Ann" }.FullName);
            Assert.Equal("Lee", new Contact { LastName = "Lee" }.FullName);
            Assert.Equal("None", new Contact().FullName);
        }

        [Fact]
        public void PhoneIsRefusedWhenBlankOrAlreadyInItsList()
        {
            var contact = new Contact();
            // An add returns the stored number, or null when it is refused; "555 1234" normalises
            // to the number already held.
            Assert.Equal("5551234", contact.AddHomePhone("555-1234"));
            Assert.Null(contact.AddHomePhone("555 1234"));
            Assert.Null(contact.AddHomePhone("   "));
            // Repeats are checked within one list only, so the same number is still accepted as a
            // mobile phone.
            Assert.Equal("5551234", contact.AddMobilePhone("5551234"));
            Assert.Equal(new[] { "5551234" }, contact.HomePhones);
            Assert.Equal(new[] { "5551234" }, contact.MobilePhones);
        }

        [Fact]
        public void EmailIsKeptOnceWhateverItsCaseAndBlankOnesAreIgnored()
        {
            var contact = new Contact();
            contact.AddEmail("ann@example.com");
            // Case and surrounding spaces are ignored when comparing, so this repeat is dropped.
            contact.AddEmail("ANN@example.com ");
            contact.AddEmail(" ");
            Assert.Equal(new[] { "ann@example.com" }, contact.Emails);
        }
    }
}
