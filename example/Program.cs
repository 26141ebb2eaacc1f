/*
 * Example caller: signs in through the dialog, then maps a reply whose success flag, token and message are the arguments.
 */
using System;
using System.Windows.Forms;

namespace cynenex
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            using (var form = new LoginForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    var info = new LoginInfo { Username = form.Username, Password = form.Password };
                    Console.WriteLine("User: " + info.Username + ", password length: " + info.Password.Length);
                }
                else
                {
                    Console.WriteLine("Sign-in cancelled.");
                }
            }
            var result = LoginResult.FromResponse(new LoginResponse { success = bool.Parse(args[0]), token = args[1], message = args[2] });
            Console.WriteLine("Success: " + result.Success + ", Token: " + result.Token);
        }
    }
}
