using Xunit;

namespace UpdateVersion20.Tests
{
    /// <summary>
    /// Runs AddFireWallRule on a machine with no firewall COM server.
    /// </summary>
    public class AddFirewallRuleTests
    {
        [Fact]
        public void WithoutFirewallReturnsFalseAndKeepsMessage()
        {
            Assert.False(AddFirewallRule.AddFireWallRule(8080, "TestRule"));
            Assert.NotEmpty(AddFirewallRule.AddrRuleError);
        }
    }
}
