/*
 * Tests: the sign-in dialog shown for real, and the mapping of a server's login reply.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace cynenex
{
    public class LoginTests
    {
        [Fact]
        public void DialogAcceptsOrCancelsWithTypedFields()
        {
            using (var form = new LoginForm())
            {
                // The handler runs once the modal dialog is on screen, so typing and clicking
                // happen inside its message loop; it writes to controls by position, so the test
                // depends on the form's control order.
                form.Shown += (s, e) =>
                {
                    form.Controls[2].Text = "alice";
                    form.Controls[3].Text = "s3cret";
                    ((Button)form.AcceptButton).PerformClick();
                };
                // ShowDialog blocks until the accept click closes the form, then the typed values
                // are read back through the properties.
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("alice", form.Username);
                Assert.Equal("s3cret", form.Password);
                Assert.Equal('*', ((TextBox)form.Controls[3]).PasswordChar);
            }
            using (var form = new LoginForm())
            {
                form.Shown += (s, e) => ((Button)form.CancelButton).PerformClick();
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                // A cancelled dialog leaves Username as an empty string, not null.
                Assert.Equal("", form.Username);
            }
        }

        /// <summary>
        /// The false case passes a null token, checking that null comes through unchanged rather
        /// than being replaced.
        /// </summary>
        [Theory]
        [InlineData(true, "abc")]
        [InlineData(false, null)]
        public void FromResponseKeepsSuccessAndToken(bool success, string token)
        {
            var result = LoginResult.FromResponse(new LoginResponse { success = success, token = token, message = "m" });
            Assert.Equal(success, result.Success);
            Assert.Equal(token, result.Token);
        }

        [Fact]
        public void FromResponseThrowsOnNull()
        {
            // The expected exception type is exactly NullReferenceException.
            Assert.Throws<NullReferenceException>(() => LoginResult.FromResponse(null));
        }
    }
}
