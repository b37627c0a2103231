// Stand-in for the Windows firewall COM type library (hnetcfg.dll), which these machines lack:
// only what src/AddFirewallRule.cs uses.
namespace NetFwTypeLib
{
    public enum NET_FW_SCOPE_
    {
        NET_FW_SCOPE_ALL
    }

    public enum NET_FW_IP_PROTOCOL_
    {
        NET_FW_IP_PROTOCOL_TCP = 6
    }

    public interface INetFwMgr
    {
        INetFwPolicy LocalPolicy { get; }
    }

    public interface INetFwPolicy
    {
        INetFwProfile CurrentProfile { get; }
    }

    public interface INetFwProfile
    {
        INetFwOpenPorts GloballyOpenPorts { get; }
    }

    public interface INetFwOpenPorts
    {
        void Add(INetFwOpenPort Port);
    }

    public interface INetFwOpenPort
    {
        NET_FW_SCOPE_ Scope { get; set; }
        bool Enabled { get; set; }
        NET_FW_IP_PROTOCOL_ Protocol { get; set; }
        string Name { get; set; }
        int Port { get; set; }
    }
}
