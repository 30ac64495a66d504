/*
 * Holds one netstat row: protocol, local port and owning process ID.
 */
namespace Ralvator.Agent.TacsManager
{
    public class PRC
    {
        public int PID { get; set; }
        public int Port { get; set; }
        public string Protocol { get; set; }
    }
}
