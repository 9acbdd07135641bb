using Xunit;

// The stand-in keeps its terminals, settings and records for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FinancialServiceDll.Tests
{
    /// <summary>
    /// Each test starts from a stand-in that knows no terminal and holds no setting, remembered
    /// target, access list or record.
    /// </summary>
    public abstract class StandInTest
    {
        protected const string Lan = "127.0.0.1:8800";

        protected StandInTest()
        {
            DLLProgram.DeleteRememberParameter();
            DLLProgram.ClearSettingOption();
            DLLProgram.ClearWhiteListOption();
            DLLProgram.ClearDiscoveryTerminalParameter();
            DLLProgram.ClearCaspExchangeParameter();
        }

        /// <summary>Makes the terminal on 127.0.0.1:8800 the default, as a POS program does at start.</summary>
        protected static CRetailerSettingManager UseTerminal()
        {
            var manager = new CRetailerSettingManager();
            manager.terminalOnLan("127.0.0.1", "8800");
            return manager;
        }
    }
}
