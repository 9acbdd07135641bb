using System;
using System.Collections.Generic;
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

        /// <summary>
        /// Three times: destroys one object, makes three more (one of which mostly gets the freed
        /// address), disposes the first and checks that the others still work.
        /// </summary>
        protected static void DisposeAfterDestroy<T>(Func<T> create, Action<T> destroy, Action<T> dispose, Func<T, bool> works)
        {
            for (int i = 0; i < 3; i++)
            {
                T first = create();
                destroy(first);
                List<T> next = new List<T> { create(), create(), create() };
                dispose(first);
                Assert.All(next, n => Assert.True(works(n)));
                next.ForEach(dispose);
            }
        }
    }
}
