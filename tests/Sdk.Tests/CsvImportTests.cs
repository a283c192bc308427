/*
 * Tests the CSV readers of the users configuration. ReadUsers turns a users file into IDS users,
 * and ReadUsersRoles refuses malformed files with a message naming the column or line at fault.
 * Each test writes its input into its own instance's temp file, deleted in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using UsersConfiguration;
using Xunit;

namespace Sdk.Tests
{
    public class CsvImportTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test writes to its own temp file.
        /// </summary>
        private readonly string file = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(file);
        }

        [Fact]
        public void UsersFileBecomesIdsUsersWithPhoneAndHashedPassword()
        {
            File.WriteAllLines(file, new[]
            {
                "username,FirstName,LastName,Password,Email,Phone,AuthType,Domain",
                "jdoe,John,Doe,secret,jdoe@example.org,555,0,",
                "asmith,Ann,Smith,,,,1,CORP"
            });

            var users = SourceReader.ReadUsers(file).ToList();

            Assert.Equal(2, users.Count);
            Assert.Equal("jdoe", users[0].UserName);
            // AuthType 0 in the file is expected as atNative.
            Assert.Equal(IDS_AuthType.atNative, users[0].AuthType);
            var parameters = users[0].Parameters.ToDictionary(p => p.Name, p => p.Value);
            Assert.Equal("555", parameters["Phone"]);
            // The password comes back as this hash, not as the plain text from the file.
            Assert.Equal("5eb65d433a752f20d1da4eb86c784c8a", parameters["Password"]);
            Assert.Equal("CORP", users[1].Domain);
            // Empty Password, Email and Phone columns leave the second user without parameters.
            Assert.Empty(users[1].Parameters);
        }

        [Theory]
        [InlineData("UserName,Surname\njdoe,Doe", "Unknown column 'Surname'")]
        [InlineData("RoleName,UserName\nDesigners,", "Invalid data 'Designers,'")]
        [InlineData("RoleName,UserName\nDesigners", "Invalid data 'Designers'")]
        public void BadFilesAreRejectedWithTheLineAtFault(string content, string message)
        {
            File.WriteAllText(file, content);

            // ToList runs the whole read inside the lambda, so an error raised while enumerating
            // is still caught; Assert.Throws<Exception> wants exactly Exception, not a subclass.
            var error = Assert.Throws<Exception>(() => SourceReader.ReadUsersRoles(file).ToList());

            Assert.Contains(message, error.Message);
        }
    }
}
