/*
 * Declares nested types for TAgentHome: a three-state page mode, and delegate signatures taking
 * form flags, text rows or tables, or returning strings.
 */
using System.Data;

namespace Ralvator.Agent
{
    public partial class TAgentHome
    {
        private enum PageMode { None, New, Issue }

        private delegate void dgSetFrm(bool formEnabled);
        private delegate void dgSetTxt(bool nowLoadNext, string row0, string row1, string row2);
        private delegate void dgSetGrd(bool nowLoadNext, DataTable dt);
        private delegate string dgChkGrd();
        private delegate string[] dgGetDnInfo();
    }
}
