/*
 * Holds public static debug settings: flags for a custom process name, a changed batch file and
 * minimized windows, plus the process and batch file names that go with them.
 */
using System;
using System.Windows.Forms;

namespace Ralvator.Agent.TacsManager
{
    public class ZUtilTacsManager
    {
        public static Boolean DEBUG_SINGLETURNTACS_USECUSTOMPROCNAME = false, 
                              DEBUG_SINGLETURNTACS_BATCHANGE = false,
                              DEBUG_SINGLETURNTACS_WINMINIMIZED = true;

        public static String DEBUG_SINGLETURNTACS_PROCNAME = "RalvatorTestProxyServer",
                             DEBUG_SINGLETURNTACS_BATFILENAME = @"\_run_debug.bat";
    }
}
