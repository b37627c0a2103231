/*
 * Opens a TCP port in the current Windows Firewall profile through its COM objects, returning
 * false and storing the exception message in a shared static string on failure.
 */
using System;

namespace UpdateVersion20
{
    public class AddFirewallRule
    {
        /// <summary>
        /// Not cleared on success, so it may still hold an earlier message; read it only after a
        /// false result.
        /// </summary>
        public static string AddrRuleError = string.Empty;

        public static bool AddFireWallRule(int port_, string RuleName_)
        {
            NetFwTypeLib.INetFwMgr firewallManager = null;
            try
            {
                // If the firewall manager cannot be created, the method returns false before
                // building any rule.
                firewallManager = (NetFwTypeLib.INetFwMgr)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwMgr"));

            }
            catch (Exception exception)
            {
                AddrRuleError = exception.Message;
                return false;
            }

            try
            {
                NetFwTypeLib.INetFwOpenPort openPort = (NetFwTypeLib.INetFwOpenPort)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FWOpenPort"));
                NetFwTypeLib.INetFwProfile profile = firewallManager.LocalPolicy.CurrentProfile;
                openPort.Scope = NetFwTypeLib.NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
                openPort.Enabled = true;
                openPort.Protocol = NetFwTypeLib.NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
                openPort.Name = RuleName_;
                openPort.Port = port_;
                // The rule only takes effect once added here, so every property above must be set
                // first.
                profile.GloballyOpenPorts.Add(openPort);
                return true;
            }
            catch (Exception exception)
            {
                AddrRuleError = exception.Message;
                return false;
            }
        }

    }

}
