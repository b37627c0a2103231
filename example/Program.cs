using System;

namespace UpdateVersion20.Example
{
    /// <summary>
    /// Opens the TCP port given as the first argument under the rule name given as the second.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (AddFirewallRule.AddFireWallRule(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("Opened TCP port " + args[0]);
            }
            else
            {
                Console.WriteLine(AddFirewallRule.AddrRuleError);
            }
        }
    }
}
