using System;
using System.Windows.Forms;

namespace Ralvator.Agent
{
    static class Program
    {
        /// <summary>
        /// 시작: F = 대량발급 사용자, T = 웹 사용자
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TAgentHome(args.Length > 0 ? args[0] : "F"));
        }
    }
}
