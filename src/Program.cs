using System;
using System.Windows.Forms;

namespace BatchLogin
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。The member name comes from the first argument, else the user's login.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain(args.Length > 0 ? args[0] : Environment.UserName));
        }
    }
}
